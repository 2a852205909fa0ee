/*
 * Collects the string keys that name entries in property bags used for document, prompting,
 * connection, layout and subreport requests, plus one parser that turns a textual flag into a
 * boxed Boolean. Each key is a public const, so C# copies its value into every assembly that reads
 * it when that assembly is compiled; changing a value here does not reach already-built callers
 * until they are recompiled. Many keys in different groups hold the same string, so they are
 * interchangeable wherever keys are compared as strings. The parser does not use the keys and
 * keeps no state.
 */
using System;


using CrystalDecisions.Sdk.Occa.Report.Lib;
using CrystalDecisions.Sdk.Occa.Report.Data;

using CrystalDecisions.Shared;
using CrystalDecisions.Client;

using CrystalDecisions.ReportSource;


namespace CrystalDecisions.Client.Helper
{
	/// <summary>
	/// InternalPropertyBagHelper holds the key names for internal purpose only.
	/// Applications should never use these. These keys and definition may change 
	/// without notice.
	/// </summary>
	public sealed class InternalPropertyBagHelper
	{

		#region Property Keys

		#region Internal use only

		/// <summary>
		/// "path" and "temppath" are distinct strings, so a document path and a temporary path
		/// never compare equal as keys.
		/// </summary>
		public const string	DOCUMENT_PATH = "path";
		public const string	TEMP_DOCUMENT_PATH = "temppath";
		public const string DOCUMENT_OPEN_READONLY = "openreadonly";
		/// <summary>
		/// Differs from TEMP_DOCUMENT_IS_REMOTE's "tempisremotedoc", so the two remote flags are
		/// never the same key.
		/// </summary>
		public const string DOCUMENT_IS_REMOTE = "isremotedoc";
		public const string DOCUMENT_ENTERPRISE_SESSION_STRING = "entsession";
		public const string SERVER_TOKEN = "servertoken";
		public const string TEMP_DOCUMENT_IS_REMOTE = "tempisremotedoc";

		/// <summary>
		/// Under ordinal comparison, lower-case "name" is a different string from the "Name" held
		/// by ImportSubreport_Param_ReportName.
		/// </summary>
		public const string FILE_NAME = "name";
		public const string PROG_ID = "progid";
		public const string	PVL_OVERRIDE = "pvloverride";

		/// <summary>
		/// FETCHPROMPTVARS_PARAM_ALL and FETCHPROMPTVARS_PARAM_INCLUDEONDEMANDSUBREPORT hold the
		/// same text as GETPROMPTCONNINFOS_PARAM_ALL and
		/// GETPROMPTCONNINFOS_PARAM_INCLUDEONDEMANDSUBREPORT, so either constant of each pair names
		/// the same entry.
		/// </summary>
		public const string FETCHPROMPTVARS_PARAM_ALL	= "All";
		public const string FETCHPROMPTVARS_PARAM_INCLUDEONDEMANDSUBREPORT = "IncludeOndemandSubreport";
		/// <summary>
		/// "ReportName" is also the value of the parameter-info, table-location,
		/// subreport-database, data-source and subreport-contents report-name keys; editing this
		/// literal changes only this constant, not the others with equal text.
		/// </summary>
		public const string FETCHPROMPTVARS_PARAM_REPORTNAME = "ReportName";
		/// <summary>
		/// The request flag "IncludeDynamicOnly" and the result key "IncludeDynamicOnlyResult" are
		/// distinct strings, so the two never compare equal.
		/// </summary>
		public const string FETCHPROMPTVARS_PARAM_DYNAMIC = "IncludeDynamicOnly" ;
		public const string FETCHPROMPTVARS_PARAM_SHOWONPANELONLY = "ShowOnPanelOnly";
		public const string FETCHPROMPTVARS_PARAM_WITHOUTCURRENTVALUEONLY = "WithoutCurrentValueOnly";
		public const string FETCHPROMPTVARS_PARAM_UPDATEUSAGE = "UpdateParameterUsage";

		/// <summary>
		/// QuerySubreport_Param_Options holds the same "Options" text.
		/// </summary>
		public const string PROMPT_PROPERTYOPTIONS = "Options";

		// indexed names
		public const string FETCHPROMPTVARS_RESULT_PARAMETERINFOS = "ParameterInfos"; 

		public const string FETCHPROMPTVARS_RESULT_PARAMETERINFOS_PARAM_REPORTNAME = "ReportName";
		/// <summary>
		/// "ParameterFields" is also the value of both ..._PARAM_PARAMETERFIELDS keys below and of
		/// REPLACECONNECTION_PARAM_PARAMETERFIELDS.
		/// </summary>
		public const string FETCHPROMPTVARS_RESULT_PARAMETERINFOS_PARAM_PARAMETERFILEDS = "ParameterFields";
		public const string FETCHPROMPTVARS_RESULT_PARAMETERINFOS_PARAM_ISONDEMANDSUBREPORT = "IsOnDemandSubreport";
		public const string FETCHPROMPTVARS_RESULT_PARAMETERINFOS_PARAM_PARAMETERFILEDS_DYNAMIC= "IncludeDynamicOnlyResult";
       
		/// <summary>
		/// "GroupPath" is shared with FETCHSQLSTATEMENT_PARAM_GROUPPATH and Group_Path.
		/// </summary>
		public const string FETCHSIMPLETOTALLERNODE_PARAM_GROUPPATH = "GroupPath";
		public const string FETCHSIMPLETOTALLERNODE_PARAM_PARAMETERFIELDS = "ParameterFields"; // xml string

		//For subReport stuff
		public const string FETCHSQLSTATEMENT_PARAM_GROUPPATH = "GroupPath";
		public const string FETCHSQLSTATEMENT_PARAM_PARAMETERFIELDS = "ParameterFields"; // xml string

		public const string FETCHPROMPTVARS_RESULT_FIELDS = "Tields";

		// indexed names
		public const string CLOSEDATADOCUMENTREQUEST_PARAM_REMOTEID = "RemoteID";

		/// <summary>
		/// The stored key is the short text "ext", not the constant's name, so any code that spells
		/// the key literally must use "ext".
		/// </summary>
		public const string DOCUMENT_TYPE			= "ext";
		public const string HASSAVEDDATA_RESULT_CONNINFOS = "HasSaveData";
		public const string SAVEATTACHEDDOCUMENT_RESULT_SERIALIZEDDOCUMENT = "SerializedDocument";
		public const string SAVEATTACHEDDOCUMENT_RESULT_DOCMAJORVERSION = "MajorVersion";
		public const string SAVEATTACHEDDOCUMENT_RESULT_DOCMINORVERSION = "MinorVersion";
		public const string SAVEATTACHEDDOCUMENT_RESULT_DISPLAYNAME = "DisplayName";
        public const string SAVEATTACHEDDOCUMENT_RESULT_DOCUMENTUID = "DocumentUID";

		/// <summary>
		/// All, IncludeOndemandSubreport and ReportName here hold the same values as
		/// FETCHPROMPTVARS_PARAM_ALL, FETCHPROMPTVARS_PARAM_INCLUDEONDEMANDSUBREPORT and
		/// FETCHPROMPTVARS_PARAM_REPORTNAME; SubreportOnly has no counterpart.
		/// </summary>
		public const string GETPROMPTCONNINFOS_PARAM_SUBREPORTONLY = "SubreportOnly";
		public const string GETPROMPTCONNINFOS_PARAM_ALL			= "All";
		public const string GETPROMPTCONNINFOS_PARAM_INCLUDEONDEMANDSUBREPORT			= "IncludeOndemandSubreport";
		public const string GETPROMPTCONNINFOS_PARAM_REPORTNAME   = "ReportName";
		public const string GETPROMPTCONNINFOS_PARAM_INCLUDEMETADATASUBCONNECTIONINFOS = "IncludeMetaDataSubConnectionInfos";

		public const string GETPROMPTCONNINFOS_RESULT_CONNINFOS   = "ConnInfos";  // indexed names
		/// <summary>
		/// Without the "Include" prefix, this result key stays distinct from the request flag
		/// GETPROMPTCONNINFOS_PARAM_INCLUDEMETADATASUBCONNECTIONINFOS.
		/// </summary>
		public const string GETPROMPTCONNINFOS_RESULT_METADATASUBCONNECTIONINFOS = "MetaDataSubConnectionInfos";

		/// <summary>
		/// The OLAP request flag "IncludeOlapConnections" and the result key "OlapConnectionInfos"
		/// are different strings.
		/// </summary>
		public const string GETPROMPTCONNINFOS_PARAM_INCLUDEOLAPCONNECTIONINFOS = "IncludeOlapConnections";
		public const string GETPROMPTCONNINFOS_RESULT_OLAPCONNECTIONINFOS = "OlapConnectionInfos";

		/// <summary>
		/// SETTABLELOCATION_PARAM_NEWTABLE shares "NewTable" with New_Table, and
		/// SETTABLELOCATION_PARAM_FIELDMAPPINGINFOS shares "FieldMappingInfos" with
		/// FIELDMAPPING_PARAM_FIELDMAPPINGINFOS.
		/// </summary>
		public const string SETTABLELOCATION_PARAM_REPORTNAME   = "ReportName";
		public const string SETTABLELOCATION_PARAM_CURTABLE		= "CurrentTable";
		public const string SETTABLELOCATION_PARAM_NEWTABLE		= "NewTable";
		public const string SETTABLELOCATION_PARAM_MERGECONNECTION = "MergeConnection";
		public const string SETTABLELOCATION_PARAM_FIELDMAPPINGINFOS = "FieldMappingInfos";

		/// <summary>
		/// Each map-fields result key carries the "MapFieldsResult" prefix in its text, so none of
		/// them equals another key in this class.
		/// </summary>
		public const string MAPFIELDS_RESULT_DOC		           = "MapFieldsResultDoc";
		public const string MAPFIELDS_RESULT_SQLEXPRESSIONS        = "MapFieldsResultSQLExpressions";
		public const string MAPFIELDS_RESULT_UNMAPPEDFIELDS		   = "MapFieldsResultUnmappedFields";

		public const string FETCHSUBREPORTDATABASE_PARAM_REPORTNAME= "ReportName";

		/// <summary>
		/// The four verify-database flags are distinct strings;
		/// CHECKDB_PARAM_CHECKCHANGEDDATASOURCEONLY uses "CheckChangedDataSourceOnly", not the
		/// "Verify..." text.
		/// </summary>
		public const string VERIFYDATABASE_PARAM_UPDATEONLY		= "UpdateOnly";
		public const string VERIFYDATABASE_PARAM_REFRESHREPOSITORY = "RefreshRepository";
		public const string VERIFYDATABASE_PARAM_FETCHREPORTDEFINITION = "FetchReportDefinition";
		public const string VERIFYDATABASE_PARAM_VERIFYCHANGEDDATASOURCEONLY = "VerifyChangedDataSourceOnly";

		public const string CHECKDB_PARAM_CHECKCHANGEDDATASOURCEONLY = "CheckChangedDataSourceOnly";

		/// <summary>
		/// These "InsDelGeneric_" texts are reused: the host name by
		/// INSDEL_RESULTFIELDOBJECT_PARAM_SECTIONNAME and ImportSubreport_Param_Section, the index
		/// by INSDEL_RESULTFIELDOBJECT_PARAM_OBJECTINDEX, MOVE_GENERICOBJECT_PARAM_OBJECTINDEX and
		/// ImportSubreport_Index, and the object by INSDEL_RESULTFIELDOBJECT_PARAM_OBJECT.
		/// </summary>
		public const string INSDEL_GENERICOBJECT_PARAM_HOSTNAME = "InsDelGeneric_HostName";
		public const string INSDEL_GENERICOBJECT_PARAM_INDEX    = "InsDelGeneric_Index";
		public const string INSDEL_GENERICOBJECT_PARAM_OBJECT   = "InsDelGeneric_Object";

		/// <summary>
		/// The old name, new name, old index and new object each have their own "ModifyGeneric_"
		/// string, so reading an old value never returns the new one.
		/// </summary>
		public const string MODIFY_GENERICOBJECT_PARAM_HOSTNAME = "ModifyGeneric_HostName";
		public const string MODIFY_GENERICOBJECT_PARAM_OLDNAME  = "ModifyGeneric_OldName";
		public const string MODIFY_GENERICOBJECT_PARAM_NEWNAME  = "ModifyGeneric_NewName";
		public const string MODIFY_GENERICOBJECT_PARAM_OLDINDEX = "ModifyGeneric_OldIndex";
		public const string	MODIFY_GENERICOBJECT_PARAM_NEWOBJECT = "ModifyGeneric_NewObject";

		/// <summary>
		/// Client-object modify keys use a "ModifyClient_" prefix, distinct from the generic modify
		/// keys.
		/// </summary>
		public const string MODIFY_CLIENTOBJECT_PARAM_OLDFIELD  = "ModifyClient_OldField";
		public const string MODIFY_CLIENTOBJECT_PARAM_NEWFIELD  = "ModifyClient_NewField";
		public const string MODIFY_CLIENTOBJECT_PARAM_INSERTFIELDINDEX = "ModifyClient_InsertFieldIndex";

		/// <summary>
		/// The section name reuses the generic host-name text, so a result-field insert or delete
		/// names its section under the same key that a generic insert uses for its host.
		/// </summary>
		public const string INSDEL_RESULTFIELDOBJECT_PARAM_SECTIONNAME = "InsDelGeneric_HostName";
		public const string INSDEL_RESULTFIELDOBJECT_PARAM_OBJECTINDEX = "InsDelGeneric_Index";
		public const string INSDEL_RESULTFIELDOBJECT_PARAM_OBJECT      = "InsDelGeneric_Object";
		/// <summary>
		/// "Field" here equals BrowseData_Field; "FieldIndex" appears nowhere else in this class.
		/// </summary>
		public const string INSDEL_RESULTFIELDOBJECT_PARAM_FIELDINDEX  = "FieldIndex";
		public const string INSDEL_RESULTFIELDOBJECT_PARAM_FIELD       = "Field";

		/// <summary>
		/// Name, target section and bounds use "MoveGeneric_" strings, while
		/// MOVE_GENERICOBJECT_PARAM_OBJECTINDEX instead reuses "InsDelGeneric_Index".
		/// </summary>
		public const string MOVE_GENERICOBJECT_PARAM_OBJECTNAME    = "MoveGeneric_ObjectName";
		public const string MOVE_GENERICOBJECT_PARAM_NEWSECTIONNAME= "MoveGeneric_NewSectionName";
		public const string MOVE_GENERICOBJECT_PARAM_TOP		 = "MoveGeneric_Top";
		public const string MOVE_GENERICOBJECT_PARAM_LEFT		 = "MoveGeneric_Left";
		public const string MOVE_GENERICOBJECT_PARAM_HEIGHT		 = "MoveGeneric_Height";
		public const string MOVE_GENERICOBJECT_PARAM_WIDTH		 = "MoveGeneric_Width";
		public const string MOVE_GENERICOBJECT_PARAM_OBJECTINDEX    = "InsDelGeneric_Index";

		/// <summary>
		/// The drawing-object end section, bottom and right also use the "MoveGeneric_" prefix and
		/// stay distinct from the top, left, height and width keys.
		/// </summary>
		public const string MOVE_DRAWINGOBJECT_PARAM_ENDSECTIONNAME = "MoveGeneric_EndSectionName";
		public const string MOVE_DRAWINGOBJECT_PARAM_BOTTOM		 = "MoveGeneric_Bottom";
		public const string MOVE_DRAWINGOBJECT_PARAM_RIGHT		 = "MoveGeneric_Right";

		/// <summary>
		/// Unlike most keys, IsRow, WasRow and Swap carry no operation prefix in their text.
		/// </summary>
		public const string CROSSTAB_DEPENDENT_OBJECTS			 = "Crosstab_Dependent_Objects";
		public const string Is_Row								 = "IsRow";
		public const string Was_Row								 = "WasRow";
		public const string Swap								 = "Swap";
		
		/// <summary>
		/// "Group" is a separate string from Group_Name and Group_Path.
		/// </summary>
		public const string AddGroupAreaPair_Param_Group         = "Group";
		public const string AddGroupAreaPair_Param_GroupIndex	 = "GroupIndex";
		public const string AddGroupAreaPair_Param_AreaPair      = "AreaPair";

		/// <summary>
		/// The short texts "From" and "To" are used only by these two constants in this class.
		/// </summary>
		public const string MoveGroupAreaPair_Param_SourceGroupIndex = "From";
		public const string MoveGroupAreaPair_Param_TargetGroupIndex = "To";
		public const string MoveGroupAreaPair_Param_PercentageSummaryList = "PercentageSummaryList";

		/// <summary>
		/// The old and new percentage-summary lists use strings distinct from each other and from
		/// MoveGroupAreaPair_Param_PercentageSummaryList.
		/// </summary>
		public const string AddGroupAreaPair_Old_PercentageSummaryList = "OldPercentageSummaryList";
		public const string AddGroupAreaPair_New_PercentageSummaryList = "NewPercentageSummaryList";

		public const string	PAGE_WIDTH  = "PageWidth";
		public const string	PAGE_HEIGHT = "PageHeight";

		/// <summary>
		/// DATAFETCH_DATETIME and DOCUMENT_TIMESTAMP are separate keys; the timestamp key is the
		/// lower-case "timestamp".
		/// </summary>
		public const string DATAFETCH_DATETIME = "DataFetchDateTime";
		public const string DOCUMENT_TIMESTAMP = "timestamp";
		/// <summary>
		/// "OldTableAlias" and "NewTableAlias" differ from TABLE_ALIAS's "TableAlias".
		/// </summary>
		public const string OLDTABLEALIAS = "OldTableAlias";
		public const string NEWTABLEALIAS = "NewTableAlias";
		public const string DATASOURCEOBJ = "DataSourceObj";
		/// <summary>
		/// Object_Name's "ObjectName" and Data_Context's "DataContext" occur only here;
		/// Initial_ReportPart_DataContext is a different string.
		/// </summary>
		public const string Object_Name		= "ObjectName";
		public const string Data_Context		  = "DataContext";
		public const string Page_Number	= "PageNumber";
		public const string Section_Number = "SectionNumber";

		/// <summary>
		/// Group_Path matches the two ..._PARAM_GROUPPATH keys, while Group_Name_Path is the
		/// separate "GroupNamePath".
		/// </summary>
		public const string Group_Name = "GroupName";
		public const string Group_Path = "GroupPath";
		public const string Group_Name_Path = "GroupNamePath";

		// Properties for the Escalation option
		public const string SECURITY_CONTEXT	  = "SecurityContext";
		public const string SERVER_AGENT_INFO     = "ServerAgentInfo";
		public const string AgentInfo_JobID		  = "JobID";
		public const string AgentInfo_JobUseCount = "JobUseCount";

		/// <summary>
		/// Each protocol text is distinct and lower case, so a case-sensitive match against "RAS"
		/// would not equal URIPROTOCAL_RAS.
		/// </summary>
		public const string URIPROTOCAL_RAS	  = "ras";
		public const string URIPROTOCAL_RASSDK = "rassdk";
		public const string URIPROTOCAL_CEIS   = "ceis";
		public const string URIPROTOCAL_CECUID = "cecuid";

		/// <summary>
		/// SECURITY_PASSWORD and SECURITY_LOGON_TOKEN hold only key names, not credentials.
		/// </summary>
		public const string SECURITY_APS_NAME   = "APS";
		public const string SECURITY_USER_ID    = "UserID";
		public const string SECURITY_PASSWORD   = "Password";
		public const string SECURITY_LOGON_TOKEN = "LogonToken";
		public const string SECURITY_AUTHENTICATION_METHOD = "AuthenticationMethod";

		/// <summary>
		/// FETCHDATADOCUMENT_SECURITYCONTEXT has the same "SecurityContext" text as
		/// SECURITY_CONTEXT, and "Document" is shared with FetchSubreportContents_Document and
		/// ImportSubreport_Document.
		/// </summary>
		public const string FETCHDATADOCUMENT_DOCUMENT = "Document";
		public const string FETCHDATADOCUMENT_SECURITYCONTEXT = "SecurityContext";

		/// <summary>
		/// TABLE_CONNECTED is just "Connected", with no table prefix in its text.
		/// </summary>
		public const string	TABLE_ALIAS     = "TableAlias";
		public const string TABLE_INDEX     = "TableIndex";
		public const string TABLE_CONNECTED = "Connected";

		/// <summary>
		/// The SetDataSource_Param_* keys repeat these three values exactly, so add and set
		/// requests use the same entry names.
		/// </summary>
		public const string AddDataSource_Param_BusinessViewCuid = "BusinessViewCuid";
		public const string AddDataSource_Param_ReportName       = "ReportName"; 
		public const string AddDataSource_Param_Subreport_Dataset= "SubreportDataset";
		/// <summary>
		/// The database, connection-parameter and restriction keys have no "AddDataSource" text in
		/// their values.
		/// </summary>
		public const string AddDataSource_Database				 = "Database";
		public const string AddDataSource_ConnectionParameterFields = "ConnectionParameterFields";
		public const string AddDataSource_HasRowRestriction		 = "HasRowRestriction";
		public const string AddDataSource_HasColumnRestriction	 = "HasColumnRestriction";

		public const string SetDataSource_Param_BusinessViewCuid = "BusinessViewCuid";
		public const string SetDataSource_Param_ReportName       = "ReportName"; 
		public const string SetDataSource_Param_Subreport_Dataset= "SubreportDataset";

		/// <summary>
		/// "QueryNames" is shared with ImportSubreport_Param_QueryNames, and "Names" with
		/// ImportSubreport_SubreportNames and QuerySubreport_Param_Names.
		/// </summary>
		public const string FetchSubreportContents_Param_ReportName  = "ReportName";
		public const string FetchSubreportContents_Param_QueryNames  = "QueryNames";
		public const string FetchSubreportContents_Document          = "Document";
		public const string FetchSubreportContents_Names             = "Names";
		public const string FetchSubreportContents_FetchFieldsOptions= "FetchFieldsOptions";

		/// <summary>
		/// The short "sdr_" keys are distinct from SubreportDelegateName.
		/// </summary>
		public const string SubreportDelegateRequest_Param_Name = "sdr_name";
		public const string SubreportDelegateRequest_Param_Object = "sdr_object";

		/// <summary>
		/// "ByteArray", "Left" and "Top" equal the ImportSubreport byte-array, left and top keys,
		/// so picture and subreport imports share those entry names.
		/// </summary>
		public const string ImportPicture_Param_PictureType = "PictureType";
		public const string ImportPicture_Param_ByteArray = "ByteArray";
		public const string ImportPicture_Param_Left = "Left";
		public const string ImportPicture_Param_Top = "Top";
		public const string ImportPicture_PictureObject = "PictureObject"; // indexed name

		/// <summary>
		/// Holds the same "FlashObject" text as Flash_Object.
		/// </summary>
		public const string ImportFlash_FlashObject = "FlashObject";

		/// <summary>
		/// The section key reuses "InsDelGeneric_HostName", and the report name is a capitalized
		/// "Name", unlike FILE_NAME.
		/// </summary>
		public const string ImportSubreport_Param_Section     = "InsDelGeneric_HostName";
		public const string ImportSubreport_Param_ReportName  = "Name";
		public const string ImportSubreport_Param_ReportURI   = "ReportURI";
		public const string ImportSubreport_Param_ByteArray   = "ByteArray";
		public const string ImportSubreport_Param_Left        = "Left";
		public const string ImportSubreport_Param_Top         = "Top";
		public const string ImportSubreport_Param_Width       = "Width";
		public const string ImportSubreport_Param_Height      = "Height";
		public const string ImportSubreport_Param_QueryNames  = "QueryNames";

		public const string ImportSubreport_Document          = "Document";   // indexed name
		public const string ImportSubreport_SubreportObject   = "SubreportObj"; // indexed name
		public const string ImportSubreport_SubreportNames    = "Names";		// indexed name
		public const string ImportSubreport_Index			  = "InsDelGeneric_Index"; // indexed name

		/// <summary>
		/// These are integers, not keys: 0 and 1 are two distinct option values, the first for the
		/// byte-array form and the second for the document-reference form.
		/// </summary>
		public const int QuerySubreport_Param_UseByteArray = 0;
		public const int QuerySubreport_Param_UseSubreportDocReference = 1;

		/// <summary>
		/// "Options" equals PROMPT_PROPERTYOPTIONS, and "Names" equals
		/// FetchSubreportContents_Names.
		/// </summary>
		public const string QuerySubreport_Param_Options		 = "Options";
		public const string QuerySubreport_Param_Names			 = "Names";
		public const string ImportSubreport_SubreportDocReference = "SubreportDocReference"; // indexed name
    
		/// <summary>
		/// The field-list key is "Fields", the same text as GetTableFields_Fields; Prompts_Units
		/// and Units both hold "Units", as do the resolve and start-prompting unit keys below.
		/// </summary>
		public const string GetParameterPromptingInfo_Param_FieldList = "Fields";
		public const string GetParameterPromptingInfo_Param_ReturnFormat = "Format";
		public const string GetParameterPromptingInfo_Prompts_Units		= "Units";
		/// <summary>
		/// "InfoProvider" is held by both prompting-info constants here and by
		/// StartPrompting_Param_InfoProvider.
		/// </summary>
		public const string GetParameterPromptingInfo_Prompts_InfoProvider	= "InfoProvider";
		public const string GetParameterPromptingInfo_Units          = "Units"; // indexed name
		public const string GetParameterPromptingInfo_InfoProvider   = "InfoProvider"; // indexed name
		public const string GetParameterPromptingInfo_RSParameterValues = "RSParameterValues"; // indexed name
		public const string GetParameterPromptingInfo_PromptingData  = "PromptingData"; // indexed name

		/// <summary>
		/// ResolveParameterPromptingResult_Feedback and ProcessPrompting_Param_Feedback share
		/// "Feedback".
		/// </summary>
		public const string ResolveParameterPromptingResult_Param_Units	  = "Units";
		public const string ResolveParameterPromptingResult_Parameters	  = "Parameters";
		public const string ResolveParameterPromptingResult_DBConns		  = "DBConns";
		public const string ResolveParameterPromptingResult_Feedback		  = "Feedback";

		public const string StartPrompting_Param_Units		= "Units";
		public const string StartPrompting_Param_InfoProvider	= "InfoProvider";
		/// <summary>
		/// The singular "Option" is distinct from the "Options" keys.
		/// </summary>
		public const string StartPrompting_Param_Option 		= "Option";
		/// <summary>
		/// StartPrompting_Result and ProcessPrompting_Result both hold "Result".
		/// </summary>
		public const string StartPrompting_Result = "Result"; // indexed name

		public const string ProcessPrompting_Param_Feedback = "Feedback";
		public const string ProcessPrompting_Result = "Result"; // indexed name
		public const string ProcessPrompting_Rowset_Description = "RowsetDescription"; //indexed name
		public const string ProcessPrompting_LOV_IsFetchLiveData = "LOVFetchLiveData";

		/// <summary>
		/// Old connection, new connection, DB options and parameter fields are separate keys; the
		/// parameter-field key reuses "ParameterFields".
		/// </summary>
		public const string REPLACECONNECTION_PARAM_OLDCONNECTION = "OldConnection";
		public const string REPLACECONNECTION_PARAM_NEWCONNECTION = "NewConnection";
		public const string REPLACECONNECTION_PARAM_DBOPTIONS = "DBOptions";
		public const string REPLACECONNECTION_PARAM_PARAMETERFIELDS = "ParameterFields" ;
		public const string REPLACECONNECTION_CONNECTION = "ReplaceConnection"; // indexed name

		/// <summary>
		/// ExportFormat and ExportFormatID are separate entries, so a format and its ID are read
		/// under different keys.
		/// </summary>
		public const string SavedExportOptions_ExportFormat = "ExportFormat";
		public const string SavedExportOptions_ExportFormatID = "ExportFormatID";
		public const string SavedExportOptions_ExportOptions = "ExportOptions";
		public const string SavedExportOptions_ReturnInCanonicalForm = "ReturnInCanoncialForm";
		public const string Report_Available_Export_Formats = "ReportAvailableExportFormats";

		public const string UpdateSubreportLinkRecordFormula_NewFormulaText = "NewFormulaText";
		public const string UpdateSubreportLinks = "UpdateSubreportLinks";

		public const string FIELDMAPPING_PARAM_FIELDMAPPINGINFOS = "FieldMappingInfos";

		/// <summary>
		/// The print-option values drop the MODIFY_PRINTOPTIONS prefix, for example "PaperSize" and
		/// "PrinterName".
		/// </summary>
		public const string MODIFY_PRINTOPTIONS_PARAM_PRINTOPTIONS = "PrintOptions";
		public const string MODIFY_PRINTOPTIONS_PARAM_PRINTREPORTOPTIONS = "PrintReportOptions";
		public const string MODIFY_PRINTOPTIONS_PARAM_PAGEMARGINS = "PageMargins";
		public const string MODIFY_PRINTOPTIONS_PARAM_CUSTOMPAPERHEIGHT = "CustomPaperHeight";
		public const string MODIFY_PRINTOPTIONS_PARAM_CUSTOMPAPERWIDTH = "CustomPaperWidth";
		public const string MODIFY_PRINTOPTIONS_PARAM_PAPERSIZE = "PaperSize";
		public const string MODIFY_PRINTOPTIONS_PARAM_PRINTERNAME = "PrinterName";
		public const string MODIFY_PRINTOPTIONS_PARAM_PAPERORIENTATION = "PaperOrientation";
		public const string MODIFY_PRINTOPTIONS_PARAM_DISSOCIATEPAGESIEANDWITHPRINTER = "DissociatePageSizeAndPrinterPaperSize";


		/// <summary>
		/// "ConnectionInfo" is shared by this key, GET_TABLE_NAMES_CONNECTIONINFO and
		/// ConnectionExplorer_ConnectionInfo, whereas GetConnectionProperties_ConnectionInfo uses
		/// the longer "ConnectionPropertiesConnectionInfo".
		/// </summary>
		public const string SET_JNDIOPTIONALNAME_PARAM_CONNECTIONINFO = "ConnectionInfo";
		public const string SET_JNDIOPTIONALNAME_PARAM_NEWNAME = "newOptionalName";

		public const string GET_TABLE_NAMES_CONNECTIONINFO	= "ConnectionInfo";
		public const string GET_TABLE_SCHEMA_TABLENAMES		= "TableNames";

		public const string GET_PROCEDURE_SCHEMA_PROCEDUREINFOS = "ProcedureInfos";
		public const string DESIGNER_PROPERTIES_LINKING_EDITOR_LAYOUT = "LinkingEditorLayout";
		public const string DATASOURCE_TYPE_POJO = "POJO";

		/// <summary>
		/// RequestContext_ClientCapability_IncludeEmbeddedHTML further down uses the same naming
		/// pattern.
		/// </summary>
		public const string RequestContext_ClientCapability_ImageFormat = "ImageFormat";
		public const string RequestContext_ClientCapability_IncludeFieldValues = "IncludeFieldValues";
		public const string CheckFormulaResult_NewFormulaField = "NewFormulaField";
		public const string CheckFormulaResult_DependeeList		= "DependeeList";
		public const string FetchCustomFunctionRelation_FunctionName = "FunctionName";
		public const string CheckFormulaResult_IsSingleConstantString = "IsSingleConstantString";

		public const string ALERT_NUM_INSTANCES = "AlertInstanceN";
		public const string ALERT_NAMES = "AlertNames";

		public const string ALERT_INCLUDE_SUBREPORTS = "AlertIncludeSubreports";

		public const string Repository_Refresh_ObjectType = "RepositoryRefreshObjectType"; // indexed name
		public const string Repository_Refresh_ObjectNames = "RepositoryRefreshObjectNames"; // indexed name
		public const string Repository_Refresh_ResultObjects = "RepositoryRefreshResultObjects"; // indexed name

        public const string Repository_Report_Package_ID = "RepositoryReportPackageID";
		
		/// <summary>
		/// The major, minor and letter parts of the version are three separate keys.
		/// </summary>
		public const string Report_VersionMajor = "ReportVersionMajor";
		public const string Report_VersionMinor = "ReportVersionMinor";
		public const string Report_VersionLetter = "ReportVersionLetter";

		public const string Report_LastSavedBy = "ReportLastSavedBy";
		public const string Report_RevisionNumber = "ReportRevisionNumber";
		public const string Report_ToalEditingTime = "ReportTotalEditingTime";
		public const string Report_LastPrintedDate = "ReportLastPrintedDate";
		public const string Report_CreatedDate = "ReportCreatedDate";
		public const string Report_LastSavedDate = "ReportLastSavedDate";
		public const string Report_DataFetchDate = "ReportDataFetchDate";

		public const string RequestContext_ClientCapability_IncludeEmbeddedHTML = "IncludeEmbeddedHTML";
		public const string QueryInfoStore_UserRights = "UserRights";
		public const string QueryInfoStore_Title = "Title";

		public const string ExportFormats_DisplayLanguage = "ExportFormatsDisplayLanguage";
		public const string ExportFormats_IncludeProperties = "ExportFormatsIncludeProperties";

		/// <summary>
		/// "Connection" is held by both AttachConnection_Connection and
		/// ConnectionExplorer_Connection.
		/// </summary>
		public const string RetrieveConnectionType_DriverName = "ConnectionTypeDriverName";
		public const string RetrieveConnectionType_ServerType = "ConnectionTypeServerType";
		public const string NewConnection_ConnectionType = "ConnectionType";
		public const string AttachConnection_Connection = "Connection";
		public const string ProcessConnection_UIProperties = "UIProperties"; // indexed name
		public const string RetrieveCatalogItems_CatalogItemName = "CatalogItemName";
		public const string getCatalogItemChildren_ParentPath = "ParentPath";
		public const string ConnectionExplorer_Connection = "Connection";
		public const string ConnectionExplorer_ConnectionInfo = "ConnectionInfo";
		/// <summary>
		/// Stored under the short text "IsOpen".
		/// </summary>
		public const string CheckConnection_isConnectionOpen = "IsOpen";

		public const string ModifyConnection_NewName = "NewName";
		public const string ModifyConnection_NewDescription = "NewDescription";
		public const string ModifyConnection_NewConnectionInfo = "NewConnectionInfo";
		public const string ModifyConnection_NewParameters = "NewParameters"; // indexed name

		/// <summary>
		/// BrowseData_Table equals GetTableFields_Table ("Table"); CanBrowseData is a key of its
		/// own.
		/// </summary>
		public const string BrowseData_Field = "Field";
		public const string BrowseData_Table = "Table";
		public const string BrowseData_Data = "Data"; // 'indexed' name
		public const string BrowseData_RecordNumber = "RecordNumber";
		public const string CanBrowseData = "CanBrowseData";

		public const string GetTableFields_Table = "Table";
		public const string GetTableFields_Fields = "Fields"; // indexed name

		/// <summary>
		/// The name, type and size of an SQL expression field are separate keys.
		/// </summary>
		public const string SetSQLExpressionFieldName = "SQLExpressionFieldName";
		public const string SetSQLExpressionFieldType = "SQLExpressionFieldType";
		public const string SetSQLExpressionFieldSize = "SQLExpressionFieldSize";

		/// <summary>
		/// "AllJoins" is the same text for SetLinksOrder_AllJoins and GetOrderedLinks_AllJoins.
		/// </summary>
		public const string FetchForeignKeyInfo_Connection = "ForeignKeyInfoConnection";
		public const string FetchForeignKeyInfo_PrimaryKeyTable = "PKTable";
		public const string FetchForeignKeyInfo_ForeignKeyTable = "FKTable";
		public const string SetLinksOrder_OrderedLinks = "OrderedLinks";
		public const string SetLinksOrder_AllJoins = "AllJoins";
		public const string GetOrderedLinks_AllJoins = "AllJoins";
		public const string GetConnectionProperties_ConnectionInfo = "ConnectionPropertiesConnectionInfo";

		/// <summary>
		/// The two "Initialized" flags begin with "Is" in their text but not in their constant
		/// names.
		/// </summary>
		public const string PageMargin_ConditionFormula = "PageMarginConditionFormula";
		public const string PageMargin_ConditionFormula_Type = "PageMarginConditionFormulaType";
		public const string PageMargin_ConditionFormula_Bag = "PageMarginConditionFormulaBag";
		public const string PageMargin_Values_Initialized = "IsPageMarginValuesInitialized";
		public const string PageMargin_ConditionFormulas_Initialized = "IsPageMarginConditionFormulasInitialized";

		public const string ParameterField_Attr_IsDCP = "IsDCP";
		public const string ParameterField_Attr_PGURI = "PGURI";

		public const string Parameterfield_Attr_OriginalName = "OriginalName";
		public const string PromptingRequestInfo_RequestOptions_MaxDefaultValues = "MaxDefaultValues";
		public const string GetExportInfo_ExportInfo = "ExportInfo"; // indexed name

		/// <summary>
		/// The ReportAdd parameter and result keys share the texts "CommittedObjectID",
		/// "InfoObjectDelta" and "ReportTitle", so each such pair compares equal.
		/// </summary>
		public const string ReportAdd_Param_UserSession               = "UserSession";
		public const string ReportAdd_Param_CommittedObjectID         = "CommittedObjectID"; // indexed name
		public const string ReportAdd_Param_InfoObjectDelta           = "InfoObjectDelta";
		public const string ReportAdd_Param_ParentObjectID            = "ParentObjectID";
		public const string ReportAdd_Param_ReportTitle               = "ReportTitle";
		public const string ReportAdd_Param_HyperlinkResolves         = "HyperlinkResolves";
		public const string ReportAdd_Param_FileTransferObjectID      = "FileTransferObjectID"; // indexed name
		public const string ReportAdd_Param_ServerCommit              = "ServerCommit";
		public const string ReportAdd_Param_RetainDCPsOnSave          = "RetainDCPsOnSave";
		public const string ReportAdd_Result_CommittedObjectID        = "CommittedObjectID"; // indexed name
		public const string ReportAdd_Result_InfoObjectDelta          = "InfoObjectDelta";
		public const string ReportAdd_Result_ReportTitle              = "ReportTitle";
		public const string ReportAdd_Result_HasReportFile            = "HasReportFile"; // indexed
		public const string ReportAdd_Result_HasThumbnailFile         = "HasThumbnailFile";
		/// <summary>
		/// This line also declares IsJRCPromptingSDK after HasMLTranslations.
		/// </summary>
		public const string ReportAdd_Result_HasMLTranslations        = "HasMLTranslations";		public const string IsJRCPromptingSDK = "IsJRCPromptingSDK";
		/// <summary>
		/// This line declares two constants, SubreportDelegateName and Group_Sort_Names; the
		/// trailing comment applies to Group_Sort_Names.
		/// </summary>
		public const string SubreportDelegateName = "SubreportDelegateName";		public const string Group_Sort_Names = "GroupSortNames"; // indexed name
		public const string Record_Sorts = "RecordSorts";
		/// <summary>
		/// The locked flag appends ".locked" to the print-time text, so a StartsWith test on
		/// "printTime" matches both keys.
		/// </summary>
		public const string Report_Print_Time = "printTime";
		public const string Report_Print_Time_locked = "printTime.locked";
		public const string SET_Stored_XML_Export_Formats = "setStoredXMLExportFormats";
		public const string Query_Spec_ConnectionName = "QuerySpecConnName";
		public const string Query_Spec_String = "QuerySpecString";
		/// <summary>
		/// Holds the same "NewTable" text as SETTABLELOCATION_PARAM_NEWTABLE.
		/// </summary>
		public const string New_Table = "NewTable";
		public const string New_NavigationHierarchyNodes = "NewNavigationHierarchyNodes";
		public const string Report_Record_Filter = "ReportRecordFilter";
		public const string Report_Group_Filter = "ReportGroupFilter";
		public const string Initial_ReportPart_Name = "InitialReportPartName";

		public const string Initial_ReportPart_DataContext = "InitialReportPartDataContext";
		/// <summary>
		/// The keys are "ParameterGroup", "ParameterField" and "ParameterIndex"; Parameter_Groups
		/// is the plural "ParameterGroups", a different string.
		/// </summary>
		public const string AddParameterToGroup_parameterGroup = "ParameterGroup";
		public const string AddParameterToGroup_ParameterFieldName = "ParameterField";
		public const string AddParameterToGroup_paramIndex = "ParameterIndex";

		public const string Parameter_Groups = "ParameterGroups";
		/// <summary>
		/// Each Flash key's text begins with "Flash"; Flash_Object equals ImportFlash_FlashObject.
		/// </summary>
		public const string Flash_TempFileURL = "FlashTempFileURL";
		public const string Flash_DesignTime_VariableValues = "FlashDesignTimeVariableValues";
		public const string Flash_pageN = "FlashPageN";
		public const string Flash_printTimeRecordN = "FlashPrintTimeRecordN";
		public const string Flash_SubreportObjectPrintTimeRecordN = "FlashSubreportPrintTimeRecordN";
		public const string Flash_PageNInSubreport = "FlashSubreportPageN";
		public const string Flash_Object = "FlashObject";

		public const string Report_PreferredViewingLocale = "ReportPreferredViewingLocale";
		public const string Report_ProductLocale = "ReportProductLocale";
		public const string Need_MigrationWizard = "NeedMigrationWizard";
		public const string Result_Info = "ResultInfo";
		public const string Audit_Result = "AuditResult";
		public const string Report_State_Info = "ReportStateInfo";
		public const string Parameter_Prompting_Info = "ParameterPromptingInfo";
		public const string Database_Logon_Info = "DatabaseLogonInfo";
		/// <summary>
		/// The print request keys carry a "Print_" prefix in their text.
		/// </summary>
		public const string PRINTREPORT_PARAM_PRINTREPORTOPTIONS = "Print_PrintReportOptions";
		public const string PRINTREPORT_PARAM_VIEWS = "Print_Views";
		public const string PRINTREPORT_PARAM_PRINTERJOB = "Print_PrinterJob";
		public const string Uses_User_Specific_Info_In_Report = "UsesUserSpecificInfoInReport";

		public const string Validation_Result = "ValidationResult";
		public const string FetchFields_ResultFields = "ResultFields";
		public const string FetchFields_FormulaFields = "FormulaFields";
		public const string FetchFields_GroupConditionFields = "GroupConditionFields"; // indexed name

		public const string FIRE_SUBREPORT_EVENT = "subrptEvent";

		public const string MODIFY_VISUALIZATIONPROPERTIES_PARAM_VALUES = "VisualizationPropertyValues";

		public const string MODIFY_FIELDNAME_CURRENTNAME = "CurrentFieldName";

		#endregion		// Internal use only

		/// <summary>
		/// Convert string value to Boolean.
		/// Returns object to indicate null value.
		/// </summary>
		/// <param name="value">String</param>
		/// <returns>Boolean (Boxed)</returns>
		public static object GetBooleanFromString(string value)
		{
			// The argument must not be null: value.Equals is called on it, so null throws
			// NullReferenceException before any match. Matching is whole-string and
			// case-insensitive with no trimming, so "YES" gives true, but " yes" or "y" falls
			// through to null.
			if (value.Equals("true", StringComparison.InvariantCultureIgnoreCase) ||
				value.Equals("1",    StringComparison.InvariantCultureIgnoreCase) ||
				value.Equals("yes",  StringComparison.InvariantCultureIgnoreCase)) {
				// Boxing the bool lets the return type be object; "0", "false" and "no" give a
				// boxed false that is still non-null, so callers must test for null before they
				// unbox.
				return (bool) true;
			}
			else if (value.Equals("false", StringComparison.InvariantCultureIgnoreCase) ||
				value.Equals("0",     StringComparison.InvariantCultureIgnoreCase) ||
				value.Equals("no",    StringComparison.InvariantCultureIgnoreCase)) {
				// Any text outside the six accepted words, such as "2" or "on", reaches this null
				// return.
				return (bool) false;
			}
			else
				return null;	// indicate as default value or not set
		}


		#endregion

	} // End class InternalPropertyBagHelper
} // End namespace CrystalDecisions.Client.Helper
