/*
 * Defines plain data classes that XmlSerializer maps to and from the XML messages of a BI platform
 * web service. They cover option sets sent with requests and results such as server metrics,
 * rights checks, paging details and upload or download status. They also cover report settings
 * such as logons, parameters, printer options and export formats. The classes hold only public
 * fields and no methods, and their XML attributes set element names, namespaces and which
 * subclasses the serializer may read or write in place of a base type. Most optional value-type
 * fields have an ignored bool of the same name plus Specified, which the serializer reads to
 * decide whether to write the element and sets when the element is present on input.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Xml;
using BusinessObjects.DSWS.BIPlatform.Desktop;


namespace BusinessObjects.DSWS.BIPlatform {
	/// <summary>
	/// Options sent with a get request. Each value field is paired with a Specified flag, and
	/// leaving that flag false omits the element, so the server sees no option at all rather than
	/// false or 0. For example, setting PageSize to 50 without setting PageSizeSpecified to true
	/// sends nothing for it.
	/// </summary>
	[XmlType(Namespace="http://biplatform.dsws.businessobjects.com/2007/06/01")]
	public class GetOptions {	
		public bool ExportDependencies;

		[XmlIgnore]
		public bool ExportDependenciesSpecified;
		public bool IncludeSecurity;

		[XmlIgnore]
		public bool IncludeSecuritySpecified;
		public int PageSize;

		[XmlIgnore]
		public bool PageSizeSpecified;
	}


	/// <summary>
	/// Name and value pair for one property. Any gathers child elements that match neither field,
	/// and writing the object again emits them back.
	/// </summary>
	[XmlType(Namespace="http://biplatform.dsws.businessobjects.com/2007/06/01")]
	public class SystemProperty {	
		public string Name;
		public string Value;

		[XmlAnyElement]
		public System.Xml.XmlElement[] Any;
	}


	/// <summary>
	/// Filter for a deletion. The size, date and flag fields are sent only when their Specified
	/// companion is true, while Owner has no companion and is governed by null instead.
	/// </summary>
	[XmlType(Namespace="http://biplatform.dsws.businessobjects.com/2007/06/01")]
	public class DeletionCriteria {	
		public int MaxSize;

		[XmlIgnore]
		public bool MaxSizeSpecified;
		public int MinSize;

		[XmlIgnore]
		public bool MinSizeSpecified;

		/// <summary>
		/// IsNullable makes a null Owner go out as an empty element marked xsi:nil rather than
		/// being left out.
		/// </summary>
		[XmlElement(IsNullable=true)]
		public string Owner;
		/// <summary>
		/// An unset DateTime holds DateTime.MinValue, and keeping CreatedBeforeSpecified false
		/// keeps that default out of the request.
		/// </summary>
		public DateTime CreatedBefore;

		[XmlIgnore]
		public bool CreatedBeforeSpecified;
		public DateTime CreatedAfter;

		[XmlIgnore]
		public bool CreatedAfterSpecified;
		public bool DeleteFailedInstances;

		[XmlIgnore]
		public bool DeleteFailedInstancesSpecified;
	}


	[XmlType(Namespace="http://biplatform.dsws.businessobjects.com/2007/06/01")]
	public class BatchRightsResponse {	
		public string ObjectCUID;

		/// <summary>
		/// XmlElement on an array writes each item as its own repeated element directly under the
		/// parent, with no wrapper, so two results give two SystemRightResult elements.
		/// </summary>
		[XmlElement("SystemRightResult")]
		public bool[] SystemRightResult;

		[XmlElement("CustomRightResult")]
		public bool[] CustomRightResult;
	}


	/// <summary>
	/// Request for a batch of right checks on one object named by its CUID. The three arrays are
	/// written unwrapped with one element per entry, and a null array writes no elements.
	/// </summary>
	[XmlType(Namespace="http://biplatform.dsws.businessobjects.com/2007/06/01")]
	public class BatchRightsRequest {	
		public string ObjectCUID;

		[XmlElement("SystemRightID")]
		public string[] SystemRightID;

		[XmlElement("CustomRightID")]
		public string[] CustomRightID;

		[XmlElement("CustomRightKind")]
		public string[] CustomRightKind;
	}


	/// <summary>
	/// Server snapshot returned by the service. A false Specified flag after reading means the
	/// matching numeric field was absent and holds its default 0, not a measured value.
	/// </summary>
	[XmlType(Namespace="http://biplatform.dsws.businessobjects.com/2007/06/01")]
	public class ServerMetrics {	
		public string CPU;
		public int CPUCount;

		[XmlIgnore]
		public bool CPUCountSpecified;
		public long CurrentTime;

		[XmlIgnore]
		public bool CurrentTimeSpecified;
		public double DiskSpaceAvailable;

		[XmlIgnore]
		public bool DiskSpaceAvailableSpecified;
		public double DiskSpaceTotal;

		[XmlIgnore]
		public bool DiskSpaceTotalSpecified;
		public long Memory;

		[XmlIgnore]
		public bool MemorySpecified;
		public long StartTime;

		[XmlIgnore]
		public bool StartTimeSpecified;
		public string OperatingSystem;
		public string Version;
		/// <summary>
		/// These flags have no Specified companion, so they are always written, and a missing
		/// element on read leaves them false.
		/// </summary>
		public bool ServerIsAlive;
		public bool ServerIsEnabled;
		public string ServerCUID;

		[XmlAnyElement]
		public System.Xml.XmlElement[] Any;
	}


	[XmlType(Namespace="http://biplatform.dsws.businessobjects.com/2007/06/01")]
	public class GetPluginInfoOptions {	
		public bool IncludeIcons;

		[XmlIgnore]
		public bool IncludeIconsSpecified;
	}


	/// <summary>
	/// Search criteria. The int ID fields have no Specified flags, so they are always serialized
	/// and an unset ID goes out as 0, while null string fields are left out.
	/// </summary>
	[XmlType(Namespace="http://biplatform.dsws.businessobjects.com/2007/06/01")]
	public class SearchPattern {	
		public string Name;
		public string Owner;
		public string ObjectKind;
		public int ParentID;
		public int ID;
		public string ParentCUID;
		public string CUID;
	}


	/// <summary>
	/// Import switches, each sent only when its Specified flag is true. IncludeSecurity and
	/// IncludeFRSFiles have the same shape in ExportOptions below.
	/// </summary>
	[XmlType(Namespace="http://biplatform.dsws.businessobjects.com/2007/06/01")]
	public class ImportOptions {	
		public bool MatchingNameRename;

		[XmlIgnore]
		public bool MatchingNameRenameSpecified;
		public bool IncludeSecurity;

		[XmlIgnore]
		public bool IncludeSecuritySpecified;
		public bool IncludeFRSFiles;

		[XmlIgnore]
		public bool IncludeFRSFilesSpecified;
	}


	[XmlType(Namespace="http://biplatform.dsws.businessobjects.com/2007/06/01")]
	public class UploadStatus {	
		public string UploadID;
		public long BytesUploaded;

		[XmlAnyElement]
		public System.Xml.XmlElement[] Any;
	}


	/// <summary>
	/// Checksum data: the total byte count, the checksum bytes and the enum naming the method used.
	/// </summary>
	[XmlType(Namespace="http://biplatform.dsws.businessobjects.com/2007/06/01")]
	public class CheckSumInfo {	
		public long TotalByteCount;
		/// <summary>
		/// Written as base64 text. IsNullable means a null checksum is sent as an xsi:nil element
		/// instead of being dropped.
		/// </summary>
		[XmlElement(DataType="base64Binary", IsNullable=true)]
		public byte[] CheckSumValue;
		public CheckSumMethodEnum CheckSumMethod;

		[XmlAnyElement]
		public System.Xml.XmlElement[] Any;
	}


	/// <summary>
	/// Status of one download step, with the data bytes, a position, a remaining byte count, an end
	/// flag and optional checksum details.
	/// </summary>
	[XmlType(Namespace="http://biplatform.dsws.businessobjects.com/2007/06/01")]
	public class DownloadStatus {	
		public string DownloadID;
		public long NextReferencePosition;
		public long BytesRemaining;
		public bool EndOfFile;
		public CheckSumInfo CheckSumInfo;
		/// <summary>
		/// Base64 element that is not nullable, unlike CheckSumValue, so a null array writes no
		/// element at all.
		/// </summary>
		[XmlElement(DataType="base64Binary")]
		public byte[] BinaryData;

		[XmlAnyElement]
		public System.Xml.XmlElement[] Any;
	}


	[XmlType(Namespace="http://biplatform.dsws.businessobjects.com/2007/06/01")]
	public class ExportOptions {	
		public bool ExportDependencies;

		[XmlIgnore]
		public bool ExportDependenciesSpecified;
		public bool IncludeSecurity;

		[XmlIgnore]
		public bool IncludeSecuritySpecified;
		public bool IncludeFRSFiles;

		[XmlIgnore]
		public bool IncludeFRSFilesSpecified;
	}


	/// <summary>
	/// Holds only MatchingNameRename, which is sent only when MatchingNameRenameSpecified is true.
	/// </summary>
	[XmlType(Namespace="http://biplatform.dsws.businessobjects.com/2007/06/01")]
	public class CreateOptions {	
		public bool MatchingNameRename;

		[XmlIgnore]
		public bool MatchingNameRenameSpecified;
	}
}


namespace BusinessObjects.DSWS.BIPlatform.Desktop {


	/// <summary>
	/// Right entry in the infoobject namespace. XmlInclude registers RightInfo, so a member typed
	/// Right can hold a RightInfo and be written with an xsi:type attribute. RightInfo resolves
	/// here because this namespace sits inside the one that declares it.
	/// </summary>
	[XmlInclude(typeof(RightInfo))]
	[XmlType(Namespace="http://enterprise.businessobjects.com/3.0/infoobject")]
	public class Right {	
		public string ID;
		public bool Denied;

		[XmlIgnore]
		public bool DeniedSpecified;
		public bool Owner;

		[XmlIgnore]
		public bool OwnerSpecified;
		public string ObjectKind;
		public string Scope;
		public string ApplicableKind;
	}
}


namespace BusinessObjects.DSWS.BIPlatform {


	/// <summary>
	/// Extends Right with category and description text and keeps unknown child elements in Any.
	/// </summary>
	[XmlType(Namespace="http://biplatform.dsws.businessobjects.com/2007/06/01")]
	public class RightInfo : BusinessObjects.DSWS.BIPlatform.Desktop.Right {	
		public string Category;
		public string Description;

		[XmlAnyElement]
		public System.Xml.XmlElement[] Any;
	}


	[XmlType(Namespace="http://biplatform.dsws.businessobjects.com/2007/06/01")]
	public class PageInfo {	
		public int PageNumber;
		public string PageURI;

		[XmlAnyElement]
		public System.Xml.XmlElement[] Any;
	}


	/// <summary>
	/// Paging information for a result set: total size, page size, page count and a list of
	/// PageInfo entries.
	/// </summary>
	[XmlType(Namespace="http://biplatform.dsws.businessobjects.com/2007/06/01")]
	public class PagingDetails {	
		public int ResultSize;
		public int PageSize;
		public int PageCount;

		/// <summary>
		/// Entries are written as repeated PageInfo elements without a wrapper element.
		/// </summary>
		[XmlElement("PageInfo")]
		public PageInfo[] PageInfo;

		[XmlAnyElement]
		public System.Xml.XmlElement[] Any;
	}


	/// <summary>
	/// Result wrapper pairing the paging details with the returned InfoObjects collection.
	/// </summary>
	[XmlType(Namespace="http://biplatform.dsws.businessobjects.com/2007/06/01")]
	public class ResponseHolder {	
		public PagingDetails PagingDetails;
		public BusinessObjects.DSWS.BIPlatform.Desktop.InfoObjects InfoObjects;

		[XmlAnyElement]
		public System.Xml.XmlElement[] Any;
	}
}


namespace BusinessObjects.DSWS.BIPlatform.Desktop {


	/// <summary>
	/// Table prefix settings for a report. UseMappedTablePrefix is sent only when its Specified
	/// flag is true, and the two strings are left out when null.
	/// </summary>
	[XmlType(Namespace="http://enterprise.businessobjects.com/3.0/crystalreport")]
	public class ReportTablePrefix {	
		public string TablePrefix;
		public bool UseMappedTablePrefix;

		[XmlIgnore]
		public bool UseMappedTablePrefixSpecified;
		public string MappedTablePrefix;

		[XmlAnyElement]
		public System.Xml.XmlElement[] Any;
	}


	[XmlType(Namespace="http://enterprise.businessobjects.com/3.0/crystalreport")]
	public class HyperlinkResolve {	
		public string HyperlinkName;
		public string ResolveID;
		public bool IsCUID;

		[XmlIgnore]
		public bool IsCUIDSpecified;

		[XmlAnyElement]
		public System.Xml.XmlElement[] Any;
	}


	[XmlType(Namespace="http://enterprise.businessobjects.com/3.0/crystalreport")]
	public class ProcessingExtension {	
		public string Name;
		public string Path;
		public string Description;

		[XmlAnyElement]
		public System.Xml.XmlElement[] Any;
	}


	/// <summary>
	/// Database logon settings for a report or a named subreport, pairing the connection fields
	/// with Custom counterparts. Every bool and int here is optional through its Specified flag,
	/// while strings are left out when null.
	/// </summary>
	[XmlType(Namespace="http://enterprise.businessobjects.com/3.0/crystalreport")]
	public class ReportLogon {	
		public bool PromptOnDemandViewing;

		[XmlIgnore]
		public bool PromptOnDemandViewingSpecified;
		public bool UseOriginalDataSource;

		[XmlIgnore]
		public bool UseOriginalDataSourceSpecified;
		public bool OLAPDataSource;

		[XmlIgnore]
		public bool OLAPDataSourceSpecified;
		public string SubReportName;

		/// <summary>
		/// XmlArrayItem keeps the array wrapped in a ReportTablePrefixes element and names each
		/// child TablePrefixs. IsNullable false means null entries produce no element.
		/// </summary>
		[XmlArrayItem("TablePrefixs", IsNullable=false)]
		public ReportTablePrefix[] ReportTablePrefixes;
		public string DatabaseName;
		public string UserName;
		public string Password;
		public bool PasswordNotEmpty;

		[XmlIgnore]
		public bool PasswordNotEmptySpecified;
		public bool PasswordSet;

		[XmlIgnore]
		public bool PasswordSetSpecified;
		public string ServerName;
		public string ServerType;
		public string CustomDatabaseName;
		public string CustomUserName;
		public bool CustomPasswordNotEmpty;

		[XmlIgnore]
		public bool CustomPasswordNotEmptySpecified;
		public string CustomPassword;
		public bool CustomPasswordSet;

		[XmlIgnore]
		public bool CustomPasswordSetSpecified;
		public string CustomServerName;
		public string CustomServerType;
		public bool Customizable;

		[XmlIgnore]
		public bool CustomizableSpecified;
		public bool DeltaFlag;

		[XmlIgnore]
		public bool DeltaFlagSpecified;
		public bool SSOEnabled;

		[XmlIgnore]
		public bool SSOEnabledSpecified;
		public int NumLogons;

		[XmlIgnore]
		public bool NumLogonsSpecified;

		[XmlAnyElement]
		public System.Xml.XmlElement[] Any;
	}


	/// <summary>
	/// Base class holding the repeated CurrentValue prompt values. XmlInclude lets a member of this
	/// type carry a CurrentValues instance through xsi:type.
	/// </summary>
	[XmlInclude(typeof(CurrentValues))]
	[XmlType(Namespace="http://enterprise.businessobjects.com/3.0/crystalreport")]
	public class CurrentValuesBase {	
		[XmlElement("CurrentValue")]
		public PromptValue[] CurrentValue;
	}


	/// <summary>
	/// One prompt value with its data and description text, option flags, and optional lower and
	/// upper bounds as MinimumValue and MaximumValue objects.
	/// </summary>
	[XmlType(Namespace="http://enterprise.businessobjects.com/3.0/crystalreport")]
	public class PromptValue {	
		/// <summary>
		/// Options is wrapped in an Options element with one Option child per enum value.
		/// </summary>
		[XmlArrayItem("Option", IsNullable=false)]
		public ReportParameterValueOptionEnum[] Options;
		public bool ShowDescriptionOnlyEnabled;

		[XmlIgnore]
		public bool ShowDescriptionOnlyEnabledSpecified;

		public string Description;
		public string Data;
		public MinimumValue MinimumValue;
		public MaximumValue MaximumValue;

		[XmlAnyElement]
		public System.Xml.XmlElement[] Any;
	}


	/// <summary>
	/// Lower bound for a PromptValue. It has the same description, data and option fields as the
	/// value itself but no nested bounds, and MaximumValue below has the identical shape.
	/// </summary>
	[XmlType(Namespace="http://enterprise.businessobjects.com/3.0/crystalreport")]
	public class MinimumValue {	
		public bool ShowDescriptionOnlyEnabled;

		[XmlIgnore]
		public bool ShowDescriptionOnlyEnabledSpecified;

		[XmlArrayItem("Option", IsNullable=false)]
		public ReportParameterValueOptionEnum[] Options;
		public string Description;
		public string Data;

		[XmlAnyElement]
		public System.Xml.XmlElement[] Any;
	}


	[XmlType(Namespace="http://enterprise.businessobjects.com/3.0/crystalreport")]
	public class MaximumValue {	
		public bool ShowDescriptionOnlyEnabled;

		[XmlIgnore]
		public bool ShowDescriptionOnlyEnabledSpecified;

		[XmlArrayItem("Option", IsNullable=false)]
		public ReportParameterValueOptionEnum[] Options;
		public string Description;
		public string Data;

		[XmlAnyElement]
		public System.Xml.XmlElement[] Any;
	}


	/// <summary>
	/// Adds IsNoValue to the base list. It is sent only when IsNoValueSpecified is true, so leaving
	/// that flag false states nothing either way.
	/// </summary>
	[XmlType(Namespace="http://enterprise.businessobjects.com/3.0/crystalreport")]
	public class CurrentValues : CurrentValuesBase {	
		public bool IsNoValue;

		[XmlIgnore]
		public bool IsNoValueSpecified;
	}


	/// <summary>
	/// Definition and state of a report parameter: current and default values, prompt text, value
	/// type and grouping data.
	/// </summary>
	[XmlType(Namespace="http://enterprise.businessobjects.com/3.0/crystalreport")]
	public class ReportParameter {	
		public CurrentValues CurrentValues;
		public int SortMethod;

		[XmlIgnore]
		public bool SortMethodSpecified;
		public bool PromptOnDemandViewing;

		[XmlIgnore]
		public bool PromptOnDemandViewingSpecified;
		public string EditMask;
		public string ParameterName;
		public ReportPromptTypeEnum ValueType;

		[XmlIgnore]
		public bool ValueTypeSpecified;

		/// <summary>
		/// Default values go inside a DefaultValues wrapper as DefaultValue children, and
		/// ReportParameterOptions below uses the same wrapped form.
		/// </summary>
		[XmlArrayItem("DefaultValue", IsNullable=false)]
		public PromptValue[] DefaultValues;

		[XmlArrayItem("ReportParameterOption", IsNullable=false)]
		public ReportParameterOptionEnum[] ReportParameterOptions;
		public string Prompt;
		public string ReportName;
		public int GroupNumber;

		[XmlIgnore]
		public bool GroupNumberSpecified;
		public string DynamicCascadePromptData;
		public bool HasBinaryData;

		[XmlIgnore]
		public bool HasBinaryDataSpecified;
		public string DynamicCascadePromptGroupID;
		/// <summary>
		/// Here the bounds are plain doubles with Specified flags, unlike the MinimumValue and
		/// MaximumValue objects inside each PromptValue.
		/// </summary>
		public double MaximumValue;

		[XmlIgnore]
		public bool MaximumValueSpecified;
		public double MinimumValue;

		[XmlIgnore]
		public bool MinimumValueSpecified;

		[XmlAnyElement]
		public System.Xml.XmlElement[] Any;
	}


	/// <summary>
	/// Printer settings in which each field is optional through its Specified flag. A caller can
	/// send only FromPage 3 and ToPage 7, with both flags set, and leave every other setting out.
	/// </summary>
	[XmlType(Namespace="http://enterprise.businessobjects.com/3.0/crystalreport")]
	public class CrystalReportPrinterOptions {	
		public bool Enabled;

		[XmlIgnore]
		public bool EnabledSpecified;
		public short PageWidth;

		[XmlIgnore]
		public bool PageWidthSpecified;
		public int Copies;

		[XmlIgnore]
		public bool CopiesSpecified;
		public int ToPage;

		[XmlIgnore]
		public bool ToPageSpecified;
		public string PrinterName;
		public PageLayoutEnum PageLayout;

		[XmlIgnore]
		public bool PageLayoutSpecified;
		public short PageHeight;

		[XmlIgnore]
		public bool PageHeightSpecified;
		public int FromPage;

		[XmlIgnore]
		public bool FromPageSpecified;
		public PrintCollationTypeEnum PrintCollationType;

		[XmlIgnore]
		public bool PrintCollationTypeSpecified;
		public PageSizeEnum PageSize;

		[XmlIgnore]
		public bool PageSizeSpecified;
		public bool LandscapeMode;

		[XmlIgnore]
		public bool LandscapeModeSpecified;

		[XmlAnyElement]
		public System.Xml.XmlElement[] Any;
	}


	/// <summary>
	/// One alert on a report. Enabled and AlertSetSize are sent only when flagged as specified.
	/// </summary>
	[XmlType(Namespace="http://enterprise.businessobjects.com/3.0/crystalreport")]
	public class ReportAlert {	
		public bool Enabled;

		[XmlIgnore]
		public bool EnabledSpecified;
		public string Name;
		public string ViewerURL;
		public string RecordFormula;
		public int AlertSetSize;

		[XmlIgnore]
		public bool AlertSetSizeSpecified;

		[XmlAnyElement]
		public System.Xml.XmlElement[] Any;
	}


	[XmlType(Namespace="http://enterprise.businessobjects.com/3.0/crystalreport")]
	public class ReportAlerts {	

		/// <summary>
		/// Alerts are written as repeated Alert elements directly under this element, ahead of the
		/// Body text, following field order.
		/// </summary>
		[XmlElement("Alert")]
		public ReportAlert[] Alert;
		public string Body;

		[XmlAnyElement]
		public System.Xml.XmlElement[] Any;
	}


	/// <summary>
	/// Empty base for export format settings. The XmlInclude list names the format classes, so a
	/// member typed FormatInterface can be written and read as any of them, with xsi:type saying
	/// which. A format subclass missing from this list is not known to the serializer through this
	/// type.
	/// </summary>
	[XmlInclude(typeof(PageFormat))]
	[XmlType(Namespace="http://enterprise.businessobjects.com/3.0/crystalreport")]
	[XmlInclude(typeof(TextFormatPaginated))]
	[XmlInclude(typeof(TextFormatPlain))]
	[XmlInclude(typeof(TextFormatCharacterSeparated))]
	[XmlInclude(typeof(RichTextFormatEditable))]
	[XmlInclude(typeof(PDFFormat))]
	[XmlInclude(typeof(ExcelFormat))]
	[XmlInclude(typeof(ExcelDataOnlyFormat))]
	[XmlInclude(typeof(TextFormatSeparated))]
	[XmlInclude(typeof(TextFormatTabSeparated))]
	public class FormatInterface {	
	}


	[XmlType(Namespace="http://enterprise.businessobjects.com/3.0/crystalreport")]
	public class TextFormatPaginated : FormatInterface {	
		public string LinesPerPage;
		public int CharactersPerInch;

		[XmlIgnore]
		public bool CharactersPerInchSpecified;

		[XmlAnyElement]
		public System.Xml.XmlElement[] Any;
	}


	/// <summary>
	/// Base for page-range formats, with AllPageExported or a start and end page, each optional.
	/// Its own XmlInclude list repeats the three page-based formats so members typed PageFormat can
	/// carry them too.
	/// </summary>
	[XmlType(Namespace="http://enterprise.businessobjects.com/3.0/crystalreport")]
	[XmlInclude(typeof(ExcelFormat))]
	[XmlInclude(typeof(RichTextFormatEditable))]
	[XmlInclude(typeof(PDFFormat))]
	public class PageFormat : FormatInterface {	
		public bool AllPageExported;

		[XmlIgnore]
		public bool AllPageExportedSpecified;
		public int StartPageNumber;

		[XmlIgnore]
		public bool StartPageNumberSpecified;
		public int EndPageNumber;

		[XmlIgnore]
		public bool EndPageNumberSpecified;

		[XmlAnyElement]
		public System.Xml.XmlElement[] Any;
	}


	/// <summary>
	/// Excel export settings on top of the page range, such as gridlines, header handling, constant
	/// column width and the base area section and group number.
	/// </summary>
	[XmlType(Namespace="http://enterprise.businessobjects.com/3.0/crystalreport")]
	public class ExcelFormat : PageFormat {	
		public bool ColumnHeadingAvailable;

		[XmlIgnore]
		public bool ColumnHeadingAvailableSpecified;
		public bool TabularFormat;

		[XmlIgnore]
		public bool TabularFormatSpecified;
		public bool ExportPageheader;

		[XmlIgnore]
		public bool ExportPageheaderSpecified;
		public bool GridlineShown;

		[XmlIgnore]
		public bool GridlineShownSpecified;
		public bool DateConvertedToString;

		[XmlIgnore]
		public bool DateConvertedToStringSpecified;
		public HeaderFooterOptionEnum ExportPageHeaderFooter;

		[XmlIgnore]
		public bool ExportPageHeaderFooterSpecified;
		public bool ConstantColWidthUsed;

		[XmlIgnore]
		public bool ConstantColWidthUsedSpecified;
		public double ConstantColWidth;

		[XmlIgnore]
		public bool ConstantColWidthSpecified;
		public SectionTypeEnum BaseAreaType;

		[XmlIgnore]
		public bool BaseAreaTypeSpecified;
		public int BaseAreaGroupNum;

		[XmlIgnore]
		public bool BaseAreaGroupNumSpecified;
		public bool PageBreakCreated;

		[XmlIgnore]
		public bool PageBreakCreatedSpecified;
	}


	[XmlType(Namespace="http://enterprise.businessobjects.com/3.0/crystalreport")]
	public class RichTextFormatEditable : PageFormat {	
		public bool PageBreakAfterEachReportPage;

		[XmlIgnore]
		public bool PageBreakAfterEachReportPageSpecified;
	}


	[XmlType(Namespace="http://enterprise.businessobjects.com/3.0/crystalreport")]
	public class PDFFormat : PageFormat {	
		public bool CreateBookmarksFromGroupTree;

		[XmlIgnore]
		public bool CreateBookmarksFromGroupTreeSpecified;
	}


	[XmlType(Namespace="http://enterprise.businessobjects.com/3.0/crystalreport")]
	public class TextFormatPlain : FormatInterface {	
		public int CharactersPerInch;

		[XmlIgnore]
		public bool CharactersPerInchSpecified;

		[XmlAnyElement]
		public System.Xml.XmlElement[] Any;
	}


	/// <summary>
	/// Data-only Excel settings. It derives directly from FormatInterface, so it has no page range
	/// fields.
	/// </summary>
	[XmlType(Namespace="http://enterprise.businessobjects.com/3.0/crystalreport")]
	public class ExcelDataOnlyFormat : FormatInterface {	
		public double ConstColWidth;

		[XmlIgnore]
		public bool ConstColWidthSpecified;
		public bool ConstColWidthUsed;

		[XmlIgnore]
		public bool ConstColWidthUsedSpecified;
		public bool PageHeaderSimplified;

		[XmlIgnore]
		public bool PageHeaderSimplifiedSpecified;
		public bool ImageExported;

		[XmlIgnore]
		public bool ImageExportedSpecified;
		public bool ColAlignmentMaintained;

		[XmlIgnore]
		public bool ColAlignmentMaintainedSpecified;
		public bool ExportPageheader;

		[XmlIgnore]
		public bool ExportPageheaderSpecified;
		public bool ShowGroupOutlines;

		[XmlIgnore]
		public bool ShowGroupOutlinesSpecified;
		public bool RelativeObjPositionMaintained;

		[XmlIgnore]
		public bool RelativeObjPositionMaintainedSpecified;
		public bool WorksheetFuncUsed;

		[XmlIgnore]
		public bool WorksheetFuncUsedSpecified;
		public bool FormatUsed;

		[XmlIgnore]
		public bool FormatUsedSpecified;
		public SectionTypeEnum BaseAreaType;

		[XmlIgnore]
		public bool BaseAreaTypeSpecified;
		public int BaseAreaGroupNum;

		[XmlIgnore]
		public bool BaseAreaGroupNumSpecified;

		[XmlAnyElement]
		public System.Xml.XmlElement[] Any;
	}


	/// <summary>
	/// Shared settings for separated text output: separator and delimiter strings plus optional
	/// mode and section options. XmlInclude registers the tab and character variants.
	/// </summary>
	[XmlInclude(typeof(TextFormatCharacterSeparated))]
	[XmlType(Namespace="http://enterprise.businessobjects.com/3.0/crystalreport")]
	[XmlInclude(typeof(TextFormatTabSeparated))]
	public class TextFormatSeparated : FormatInterface {	
		public string Separator;
		public string Delimiter;
		public ExportModeEnum ExportMode;

		[XmlIgnore]
		public bool ExportModeSpecified;
		public GroupSectionsOptionEnum GroupSectionsOption;

		[XmlIgnore]
		public bool GroupSectionsOptionSpecified;
		public ReportSectionsOptionEnum ReportSectionsOption;

		[XmlIgnore]
		public bool ReportSectionsOptionSpecified;

		[XmlAnyElement]
		public System.Xml.XmlElement[] Any;
	}


	/// <summary>
	/// Tab-separated variant adding two optional flags named for number and date formats.
	/// </summary>
	[XmlType(Namespace="http://enterprise.businessobjects.com/3.0/crystalreport")]
	public class TextFormatTabSeparated : TextFormatSeparated {	
		public bool SameNumberFormat;

		[XmlIgnore]
		public bool SameNumberFormatSpecified;
		public bool SameDateFormat;

		[XmlIgnore]
		public bool SameDateFormatSpecified;
	}


	/// <summary>
	/// Adds no fields. Its only effect is a distinct xsi:type name, so this choice survives a round
	/// trip through a FormatInterface member.
	/// </summary>
	[XmlType(Namespace="http://enterprise.businessobjects.com/3.0/crystalreport")]
	public class TextFormatCharacterSeparated : TextFormatSeparated {	
	}
}
