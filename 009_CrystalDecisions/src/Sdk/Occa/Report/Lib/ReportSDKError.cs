/*
 * Defines a closed set of report SDK result codes as single shared objects, each paired with a
 * public integer constant of the same name plus a leading underscore. Code that holds a raw
 * integer turns it into the matching object with From_int, gets the integer back with Value, and
 * gets a readable name with ToString. From_int and ToString are parallel switches over the same
 * constants, so every code must be listed in both. The only constructor is private and runs just
 * in the static field initializers, each with a different constant, so there is one object per
 * code and comparing two objects with == compares their codes.
 */
namespace CrystalDecisions.Sdk.Occa.Report.Lib
{
    using System.Runtime.CompilerServices;

    /// <summary>Used for Enumerated types (generic errors).
    /// 
    ///  Notes on implementation: this is implemented as a class rather than an
    ///  enumeration, principally due to issues encountered
    ///  when trying to uniquely-name each enumerated value.
    ///  Common usage: if((err == ReportSDKError.succeeded) ...
    ///  OR "if((err.Value() == ReportSDKError.succeeded.Value()) ..."
    /// </summary>
    public sealed class ReportSDKError
    {
        #region Public enumerated types
        /// <summary>
        /// The hex literal is larger than int.MaxValue, so C# types it as uint, and the unchecked
        /// cast reinterprets its bits as a negative int; a constant expression would be rejected at
        /// compile time without it. For example 0x80042001 is 2147753985 as unsigned, and
        /// 2147753985 minus 4294967296 gives the value in the trailing comment.
        /// </summary>
        public const int _invalidTableAlias = unchecked((int)0x80042001);  // -2147213311
        /// <summary>
        /// Each static readonly field wraps its constant once, when the type is initialized, and
        /// From_int hands back these same objects. The const is compiled into any assembly that
        /// uses it, while the field is read at run time, so changing a number means rebuilding
        /// callers to keep the two in step.
        /// </summary>
        public static readonly ReportSDKError invalidTableAlias = new ReportSDKError(_invalidTableAlias);
        
        /// <summary>
        /// From invalidTableAlias through invalidPageRange the codes rise by one per entry,
        /// 0x80042001 to 0x80042030, 48 codes in all. A code added to any block also needs a case
        /// in From_int and in ToString; otherwise From_int returns failed for it and ToString
        /// prints "failed".
        /// </summary>
        public const int _fieldNotFound = unchecked((int)0x80042002);  // -2147213310
        public static readonly ReportSDKError fieldNotFound = new ReportSDKError(_fieldNotFound);
        
        /// <summary>
        /// sortNotFound (0x80042003) and sortAlreadyExists (0x80042007) are separate codes, so
        /// From_int returns different objects for a missing sort and a duplicate sort; fields and
        /// groups follow the same pattern at 0x80042002/0x80042005 and 0x80042004/0x80042006.
        /// </summary>
        public const int _sortNotFound = unchecked((int)0x80042003);  // -2147213309
        public static readonly ReportSDKError sortNotFound = new ReportSDKError(_sortNotFound);
        
        /// <summary>
        /// As the fourth code in the run, its decimal value is three more than invalidTableAlias:
        /// -2147213311 + 3 = -2147213308.
        /// </summary>
        public const int _groupNotFound = unchecked((int)0x80042004);  // -2147213308
        public static readonly ReportSDKError groupNotFound = new ReportSDKError(_groupNotFound);
        
        public const int _fieldAlreadyExists = unchecked((int)0x80042005);  // -2147213307
        public static readonly ReportSDKError fieldAlreadyExists = new ReportSDKError(_fieldAlreadyExists);
        
        public const int _groupAlreadyExists = unchecked((int)0x80042006);  // -2147213306
        public static readonly ReportSDKError groupAlreadyExists = new ReportSDKError(_groupAlreadyExists);
        
        public const int _sortAlreadyExists = unchecked((int)0x80042007);  // -2147213305
        public static readonly ReportSDKError sortAlreadyExists = new ReportSDKError(_sortAlreadyExists);
        
        /// <summary>
        /// invalidSummaryField through invalidFilterItem sit at 0x80042008 to 0x8004200D.
        /// invalidParameterField, at 0x80042009, is a different code from invalidParameterValue and
        /// missingParameterValueError in the 0x800410xx block, so a caller must test for each one
        /// separately.
        /// </summary>
        public const int _invalidSummaryField = unchecked((int)0x80042008);  // -2147213304
        public static readonly ReportSDKError invalidSummaryField = new ReportSDKError(_invalidSummaryField);
        
        public const int _invalidParameterField = unchecked((int)0x80042009);  // -2147213303
        public static readonly ReportSDKError invalidParameterField = new ReportSDKError(_invalidParameterField);
        
        /// <summary>
        /// Hex A is ten, so 0x8004200A is the tenth code after 0x80042000, which is nine more than
        /// -2147213311.
        /// </summary>
        public const int _invalidFormulaField = unchecked((int)0x8004200A);  // -2147213302
        public static readonly ReportSDKError invalidFormulaField = new ReportSDKError(_invalidFormulaField);
        
        public const int _invalidGroup = unchecked((int)0x8004200B);  // -2147213301
        public static readonly ReportSDKError invalidGroup = new ReportSDKError(_invalidGroup);
        
        public const int _invalidSort = unchecked((int)0x8004200C);  // -2147213300
        public static readonly ReportSDKError invalidSort = new ReportSDKError(_invalidSort);
        
        public const int _invalidFilterItem = unchecked((int)0x8004200D);  // -2147213299
        public static readonly ReportSDKError invalidFilterItem = new ReportSDKError(_invalidFilterItem);
        
        /// <summary>
        /// connectionDirectoryNotFetched (0x8004200E) and connectionDirManagerInvalidState
        /// (0x80042026) are two separate codes, so a check for one does not catch the other.
        /// </summary>
        public const int _connectionDirectoryNotFetched = unchecked((int)0x8004200E);  // -2147213298
        public static readonly ReportSDKError connectionDirectoryNotFetched = new ReportSDKError(_connectionDirectoryNotFetched);
        
        public const int _invalidReportObjectName = unchecked((int)0x8004200F);  // -2147213297
        public static readonly ReportSDKError invalidReportObjectName = new ReportSDKError(_invalidReportObjectName);
        
        /// <summary>
        /// 0x80042010 is the sixteenth code, the first whose low byte needs two hex digits above
        /// 0x0F. Its decimal value is -2147213311 + 15 = -2147213296.
        /// </summary>
        public const int _invalidReportSectionName = unchecked((int)0x80042010);  // -2147213296
        public static readonly ReportSDKError invalidReportSectionName = new ReportSDKError(_invalidReportSectionName);
        
        /// <summary>
        /// rowsetNotFetched and totallerNotFetched take consecutive values, 0x80042011 and
        /// 0x80042012, so each has its own object and its own ToString text.
        /// </summary>
        public const int _rowsetNotFetched = unchecked((int)0x80042011);  // -2147213295
        public static readonly ReportSDKError rowsetNotFetched = new ReportSDKError(_rowsetNotFetched);
        
        public const int _totallerNotFetched = unchecked((int)0x80042012);  // -2147213294
        public static readonly ReportSDKError totallerNotFetched = new ReportSDKError(_totallerNotFetched);
        
        /// <summary>
        /// The two table-link codes come next: invalidTableLink at 0x80042013 and tableLinkNotFound
        /// at 0x80042014. They are followed by three table codes at 0x80042015 to 0x80042018.
        /// </summary>
        public const int _invalidTableLink = unchecked((int)0x80042013);  // -2147213293
        public static readonly ReportSDKError invalidTableLink = new ReportSDKError(_invalidTableLink);
        
        public const int _tableLinkNotFound = unchecked((int)0x80042014);  // -2147213292
        public static readonly ReportSDKError tableLinkNotFound = new ReportSDKError(_tableLinkNotFound);
        
        public const int _tableAlreadyExists = unchecked((int)0x80042015);  // -2147213291
        public static readonly ReportSDKError tableAlreadyExists = new ReportSDKError(_tableAlreadyExists);
        
        public const int _tableNotExist = unchecked((int)0x80042016);  // -2147213290
        public static readonly ReportSDKError tableNotExist = new ReportSDKError(_tableNotExist);
        
        public const int _invalidFieldHeading = unchecked((int)0x80042017);  // -2147213289
        public static readonly ReportSDKError invalidFieldHeading = new ReportSDKError(_invalidFieldHeading);
        
        public const int _invalidTable = unchecked((int)0x80042018);  // -2147213288
        public static readonly ReportSDKError invalidTable = new ReportSDKError(_invalidTable);
        
        public const int _invalidChartObject = unchecked((int)0x80042019); // -2147213287
        public static readonly ReportSDKError invalidChartObject = new ReportSDKError(_invalidChartObject);
        
        public const int _invalidReportAreaName = unchecked((int)0x8004201A);  // -2147213286
        public static readonly ReportSDKError invalidReportAreaName = new ReportSDKError(_invalidReportAreaName);
        
        /// <summary>
        /// Report-object codes are spread over several values: invalidReportObjectName at
        /// 0x8004200F, reportObjectNotFound and invalidReportObject at 0x8004201B and 0x8004201C,
        /// and invalidReportObjectCoordinates at 0x80042033. Matching "any report object error"
        /// therefore takes four comparisons, not one range test.
        /// </summary>
        public const int _reportObjectNotFound = unchecked((int)0x8004201B);  // -2147213285
        public static readonly ReportSDKError reportObjectNotFound = new ReportSDKError(_reportObjectNotFound);
        
        public const int _invalidReportObject = unchecked((int)0x8004201C);  // -2147213284
        public static readonly ReportSDKError invalidReportObject = new ReportSDKError(_invalidReportObject);
        
        /// <summary>
        /// invalidFieldObject, invalidTextObject and objectAlreadyExists follow at 0x8004201D to
        /// 0x8004201F. objectAlreadyExists is a separate code from fieldAlreadyExists,
        /// groupAlreadyExists and the other AlreadyExists codes.
        /// </summary>
        public const int _invalidFieldObject = unchecked((int)0x8004201D);  // -2147213283
        public static readonly ReportSDKError invalidFieldObject = new ReportSDKError(_invalidFieldObject);
        
        public const int _invalidTextObject = unchecked((int)0x8004201E);  // -2147213282
        public static readonly ReportSDKError invalidTextObject = new ReportSDKError(_invalidTextObject);
        
        public const int _objectAlreadyExists = unchecked((int)0x8004201F);  // -2147213281
        public static readonly ReportSDKError objectAlreadyExists = new ReportSDKError(_objectAlreadyExists);
        
        /// <summary>
        /// areaNotFound (0x80042020), invalidArea (0x80042023) and invalidReportAreaName
        /// (0x8004201A) are three distinct codes, and the section codes pair up the same way at
        /// 0x80042021, 0x80042022 and 0x80042010.
        /// </summary>
        public const int _areaNotFound = unchecked((int)0x80042020);  // -2147213280
        public static readonly ReportSDKError areaNotFound = new ReportSDKError(_areaNotFound);
        
        public const int _sectionNotFound = unchecked((int)0x80042021);  // -2147213279
        public static readonly ReportSDKError sectionNotFound = new ReportSDKError(_sectionNotFound);
        
        public const int _invalidSection = unchecked((int)0x80042022);  // -2147213278
        public static readonly ReportSDKError invalidSection = new ReportSDKError(_invalidSection);
        
        public const int _invalidArea = unchecked((int)0x80042023);  // -2147213277
        public static readonly ReportSDKError invalidArea = new ReportSDKError(_invalidArea);
        
        public const int _invalidCustomFunction = unchecked((int)0x80042024);  // -2147213276
        public static readonly ReportSDKError invalidCustomFunction = new ReportSDKError(_invalidCustomFunction);
        
        /// <summary>
        /// subreportNotFound here (0x80042025), invalidSubreportObject (0x80042037) and
        /// invalidSubreportName (0x80041028) are unrelated values, so From_int turns each into its
        /// own object even though all three name a subreport problem.
        /// </summary>
        public const int _subreportNotFound = unchecked((int)0x80042025);  // -2147213275
        public static readonly ReportSDKError subreportNotFound = new ReportSDKError(_subreportNotFound);
        
        /// <summary>
        /// The extra spaces before = have no effect on the value, which continues the run at
        /// 0x80042026 right after subreportNotFound.
        /// </summary>
        public const int _connectionDirManagerInvalidState  = unchecked((int)0x80042026);  // -2147213274
        public static readonly ReportSDKError connectionDirManagerInvalidState = new ReportSDKError(_connectionDirManagerInvalidState);

        public const int _invalidBookmarkObjectName = unchecked((int)0x80042027);  // -2147213273
        public static readonly ReportSDKError invalidBookmarkObjectName = new ReportSDKError(_invalidBookmarkObjectName);

        public const int _invalidDataSource = unchecked((int)0x80042028);  // -2147213272
        public static readonly ReportSDKError invalidDataSource = new ReportSDKError(_invalidDataSource);

        /// <summary>
        /// reportSourceNotReady (0x80042029) is a different code from docNotReady (0x8004180B) and
        /// channelNotReady (0x80041013). Code waiting for "not ready" has to name the exact one it
        /// expects.
        /// </summary>
        public const int _reportSourceNotReady = unchecked((int)0x80042029);  // -2147213271
        public static readonly ReportSDKError reportSourceNotReady = new ReportSDKError(_reportSourceNotReady);

        public const int _enterprisePluginNotFound   = unchecked((int)0x8004202A);  // -2147213270
        public static readonly ReportSDKError enterprisePluginNotFound   = new ReportSDKError(_enterprisePluginNotFound);

        /// <summary>
        /// initializeSecurityContextFail through resolveParamPromptingResultFail occupy 0x8004202B
        /// to 0x8004202F. The four prompting-related codes after this one are consecutive, so each
        /// prompting step has a separate result.
        /// </summary>
        public const int _initializeSecurityContextFail = unchecked((int)0x8004202B);  // -2147213269
        public static readonly ReportSDKError initializeSecurityContextFail = new ReportSDKError(_initializeSecurityContextFail);

        public const int _getPromptParameterFieldFail= unchecked((int)0x8004202C);  // -2147213268
        public static readonly ReportSDKError getPromptParameterFieldFail = new ReportSDKError(_getPromptParameterFieldFail);

        public const int _getPromptDatabaseLogonFail = unchecked((int)0x8004202D);  // -2147213267
        public static readonly ReportSDKError getPromptDatabaseLogonFail = new ReportSDKError(_getPromptDatabaseLogonFail);

        public const int _getParamPromptingInfoFail = unchecked((int)0x8004202E);  // -2147213266
        public static readonly ReportSDKError getParamPromptingInfoFail = new ReportSDKError(_getParamPromptingInfoFail);

        public const int _resolveParamPromptingResultFail = unchecked((int)0x8004202F);  // -2147213265
        public static readonly ReportSDKError resolveParamPromptingResultFail = new ReportSDKError(_resolveParamPromptingResultFail);

        /// <summary>
        /// invalidPageRange, at 0x80042030, ends the unbroken run that started at 0x80042001; the
        /// codes after it are not declared in numeric order.
        /// </summary>
        public const int _invalidPageRange = unchecked((int)0x80042030);  // -2147213264
        public static readonly ReportSDKError invalidPageRange = new ReportSDKError(_invalidPageRange);

        /// <summary>
        /// These two codes lie below the 0x80042001 run: 0x80042001 minus 0x80041F0D is 0x0F4, or
        /// 244. A range test over 0x80042001 to 0x80042044 would miss them. Declaration order has
        /// no effect on lookup, because both switches match on values.
        /// </summary>
        public const int _invalidRunningTotalField = unchecked((int)0x80041F0D);  // -2147213555
        public static readonly ReportSDKError invalidRunningTotalField = new ReportSDKError(_invalidRunningTotalField);

        /// <summary>
        /// 0x80041F0C is one below invalidRunningTotalField's 0x80041F0D, so its decimal value is
        /// one lower, -2147213556.
        /// </summary>
        public const int _invalidFieldNameChange = unchecked((int)0x80041F0C);  // -2147213556
        public static readonly ReportSDKError invalidFieldNameChange = new ReportSDKError(_invalidFieldNameChange);

        /// <summary>
        /// Values 0x80042031 to 0x80042034 are declared in the order 33, 34, 32, 31. Only the
        /// values matter to the switches, so this order changes no result.
        /// </summary>
        public const int _invalidReportObjectCoordinates = unchecked((int)0x80042033);  // -2147213261
        public static readonly ReportSDKError invalidReportObjectCoordinates = new ReportSDKError(_invalidReportObjectCoordinates);

        public const int _missingInfo = unchecked((int)0x80042034);  // -2147213260
        public static readonly ReportSDKError missingInfo = new ReportSDKError(_missingInfo);

        public const int _invalidCrossTabObject = unchecked((int)0x80042032);  // -2147213262
        public static readonly ReportSDKError invalidCrossTabObject = new ReportSDKError(_invalidCrossTabObject);

        public const int _invalidExportOptions = unchecked((int)0x80042031);  // -2147213263
        public static readonly ReportSDKError invalidExportOptions = new ReportSDKError(_invalidExportOptions);

        /// <summary>
        /// Values resume at 0x80042037. No constant here holds 0x80042035 or 0x80042036, so
        /// From_int(-2147213259), which is 0x80042035, falls to its default and returns failed.
        /// </summary>
        public const int _invalidSubreportObject = unchecked((int)0x80042037);  // -2147213257
        public static readonly ReportSDKError invalidSubreportObject = new ReportSDKError(_invalidSubreportObject);

        public const int _invalidPOJODataSource = unchecked((int)0x80042038);  // -2147213256
        public static readonly ReportSDKError invalidPOJODataSource = new ReportSDKError(_invalidPOJODataSource);

        /// <summary>
        /// The alert codes are consecutive: invalidAlert at 0x80042039, alertNotFound at 0x8004203A
        /// and alertAlreadyExists at 0x8004203B. They mirror the NotFound/AlreadyExists pairs used
        /// for fields, groups and sorts.
        /// </summary>
        public const int _invalidAlert = unchecked((int)0x80042039);  // -2147213255
        public static readonly ReportSDKError invalidAlert = new ReportSDKError(_invalidAlert);

        public const int _alertNotFound = unchecked((int)0x8004203A);  // -2147213254
        public static readonly ReportSDKError alertNotFound = new ReportSDKError(_alertNotFound);

        public const int _alertAlreadyExists = unchecked((int)0x8004203B);  // -2147213253
        public static readonly ReportSDKError alertAlreadyExists = new ReportSDKError(_alertAlreadyExists);

        /// <summary>
        /// invalidFieldMapping (0x8004203C) is separate from invalidFieldObject and
        /// invalidFieldHeading, so each field-related failure keeps its own code through From_int.
        /// </summary>
        public const int _invalidFieldMapping = unchecked((int)0x8004203C);  // -2147213252
        public static readonly ReportSDKError invalidFieldMapping = new ReportSDKError(_invalidFieldMapping);

        public const int _invalidFlashObject = unchecked((int)0x8004203D);  // -2147213251
        public static readonly ReportSDKError invalidFlashObject = new ReportSDKError(_invalidFlashObject);

        public const int _getReportDocumentFail = unchecked((int)0x8004203E);  // -2147213250
        public static readonly ReportSDKError getReportDocumentFail = new ReportSDKError(_getReportDocumentFail);

        /// <summary>
        /// parameterGroupNotFound at 0x8004203F and invalidGroupType at 0x80042040 continue the run
        /// by one each. Their decimal values are -2147213311 + 62 and + 63.
        /// </summary>
        public const int _parameterGroupNotFound = unchecked((int)0x8004203F);  // -2147213249
        public static readonly ReportSDKError parameterGroupNotFound = new ReportSDKError(_parameterGroupNotFound);

        public const int _invalidGroupType = unchecked((int)0x80042040);  // -2147213248
        public static readonly ReportSDKError invalidGroupType = new ReportSDKError(_invalidGroupType);

        public const int _emptyParameterGroup = unchecked((int)0x80042041);  // -2147213247
        public static readonly ReportSDKError emptyParameterGroup = new ReportSDKError(_emptyParameterGroup);

        /// <summary>
        /// nonEmptyParameterGroup takes 0x80042044, above the two codes declared after it
        /// (0x80042042 and 0x80042043). So emptyParameterGroup (0x80042041) and
        /// nonEmptyParameterGroup are three apart, not adjacent.
        /// </summary>
        public const int _nonEmptyParameterGroup = unchecked((int)0x80042044);  // -2147213244
        public static readonly ReportSDKError nonEmptyParameterGroup = new ReportSDKError(_nonEmptyParameterGroup);

        public const int _invalidGroupList = unchecked((int)0x80042042);  // -2147213246
        public static readonly ReportSDKError invalidGroupList = new ReportSDKError(_invalidGroupList);

        public const int _parameterGroupsNotSupported = unchecked((int)0x80042043);  // -2147213245
        public static readonly ReportSDKError parameterGroupsNotSupported = new ReportSDKError(_parameterGroupsNotSupported);

        /// <summary>
        /// This group uses the 0x80000xxx prefix and counts down from 0x80000313 to 0x80000311 in
        /// declaration order. It is about 270,000 away from the 0x80042xxx codes, so no shared
        /// range test covers both.
        /// </summary>
        public const int _savedExportOptionsNotFound = unchecked((int)0x80000313);  // -2147482861
        public static readonly ReportSDKError savedExportOptionsNotFound = new ReportSDKError(_savedExportOptionsNotFound);

        public const int _getDatabaseFail = unchecked((int)0x80000312);  // -2147482862
        public static readonly ReportSDKError getDatabaseFail = new ReportSDKError(_getDatabaseFail);

        /// <summary>
        /// getFieldsFail, 0x80000311, is the lowest of the three; -2147482861 minus 2 gives its
        /// decimal value.
        /// </summary>
        public const int _getFieldsFail = unchecked((int)0x80000311);  // -2147482863
        public static readonly ReportSDKError getFieldsFail = new ReportSDKError(_getFieldsFail);

        /// <summary>
        /// 0x80041800 anchors two runs. The codes declared right after it count down by one to
        /// 0x800417F7, and those starting at clientDocFileExists count up from 0x80041801 to
        /// 0x8004180F.
        /// </summary>
        public const int _noGraphicsEnvironmentError = unchecked((int)0x80041800);  // -2147215360
        public static readonly ReportSDKError noGraphicsEnvironmentError = new ReportSDKError(_noGraphicsEnvironmentError);

        /// <summary>
        /// 0x800417FF is one less than 0x80041800, which is why its decimal value is one lower,
        /// -2147215361. It is a different code from serverOutOfMemory at 0x80041004.
        /// </summary>
        public const int _outOfMemoryError = unchecked((int)0x800417FF);  // -2147215361
        public static readonly ReportSDKError outOfMemoryError = new ReportSDKError(_outOfMemoryError);

        /// <summary>
        /// unknownError has its own code, 0x800417FE. From_int never returns it for an integer it
        /// does not recognize; its default is failed.
        /// </summary>
        public const int _unknownError = unchecked((int)0x800417FE);  // -2147215362
        public static readonly ReportSDKError unknownError = new ReportSDKError(_unknownError);

        public const int _printerError = unchecked((int)0x800417FD);  // -2147215363
        public static readonly ReportSDKError printerError = new ReportSDKError(_printerError);

        /// <summary>
        /// The printer codes run downward from printerError at 0x800417FD to
        /// printerPaperSourceError at 0x800417F9, one per step, five codes in all.
        /// </summary>
        public const int _printerJVMError = unchecked((int)0x800417FC);  // -2147215364
        public static readonly ReportSDKError printerJVMError = new ReportSDKError(_printerJVMError);

        public const int _printerNotFoundError = unchecked((int)0x800417FB);  // -2147215365
        public static readonly ReportSDKError printerNotFoundError = new ReportSDKError(_printerNotFoundError);

        public const int _printerPaperSizeError = unchecked((int)0x800417FA);  // -2147215366
        public static readonly ReportSDKError printerPaperSizeError = new ReportSDKError(_printerPaperSizeError);

        public const int _printerPaperSourceError = unchecked((int)0x800417F9);  // -2147215367
        public static readonly ReportSDKError printerPaperSourceError = new ReportSDKError(_printerPaperSourceError);

        public const int _undoError = unchecked((int)0x800417F8);  // -2147215368
        public static readonly ReportSDKError undoError = new ReportSDKError(_undoError);

        /// <summary>
        /// barcodeNotFoundError, at 0x800417F7, is the lowest of this descending run, nine below
        /// 0x80041800: -2147215360 - 9 = -2147215369.
        /// </summary>
        public const int _barcodeNotFoundError = unchecked((int)0x800417F7);  // -2147215369
        public static readonly ReportSDKError barcodeNotFoundError = new ReportSDKError(_barcodeNotFoundError);

        /// <summary>
        /// clientDocFileExists is one above noGraphicsEnvironmentError. It is a separate code from
        /// fileExists (0x80041010), so each maps to its own object.
        /// </summary>
        public const int _clientDocFileExists= unchecked((int)0x80041801);  // -2147215359
        public static readonly ReportSDKError clientDocFileExists = new ReportSDKError(_clientDocFileExists);

        public const int _invalidFilePath= unchecked((int)0x80041802);  // -2147215358
        public static readonly ReportSDKError invalidFilePath = new ReportSDKError(_invalidFilePath);

        /// <summary>
        /// The constant is _internal but the field is intern. From_int pairs _internal with intern,
        /// while ToString returns "internal", so the printed text does not match the field name for
        /// this code.
        /// </summary>
        public const int _internal= unchecked((int)0x80041803);  // -2147215357
        public static readonly ReportSDKError intern = new ReportSDKError(_internal);

        public const int _fileNotOpened= unchecked((int)0x80041804);  // -2147215356
        public static readonly ReportSDKError fileNotOpened = new ReportSDKError(_fileNotOpened);

        /// <summary>
        /// fileAlreadyOpen (0x80041805) and docAlreadyOpened (0x8004180C) are different codes, as
        /// are fileNotOpened (0x80041804) and noDocument (0x8004180D).
        /// </summary>
        public const int _fileAlreadyOpen= unchecked((int)0x80041805);  // -2147215355
        public static readonly ReportSDKError fileAlreadyOpen = new ReportSDKError(_fileAlreadyOpen);

        /// <summary>
        /// Three similar names carry three different values: licenseLimitExceeded 0x80041806 here,
        /// exceedLicenseLimit 0x41007 (positive), and exceedLicenceLimit 0x80041018. From_int keeps
        /// them apart, so a check against one will not match the others.
        /// </summary>
        public const int _licenseLimitExceeded= unchecked((int)0x80041806);  // -2147215354
        public static readonly ReportSDKError licenseLimitExceeded = new ReportSDKError(_licenseLimitExceeded);

        public const int _buildCube= unchecked((int)0x80041807);  // -2147215353
        public static readonly ReportSDKError buildCube = new ReportSDKError(_buildCube);

        /// <summary>
        /// sessionInitialized and sessionNotInitialized are adjacent, 0x80041808 and 0x80041809.
        /// Each is a separate failure code, so neither one means success.
        /// </summary>
        public const int _sessionInitialized= unchecked((int)0x80041808);  // -2147215352
        public static readonly ReportSDKError sessionInitialized = new ReportSDKError(_sessionInitialized);

        public const int _sessionNotInitialized= unchecked((int)0x80041809);  // -2147215351
        public static readonly ReportSDKError sessionNotInitialized = new ReportSDKError(_sessionNotInitialized);

        public const int _changeIdentity= unchecked((int)0x8004180A);  // -2147215350
        public static readonly ReportSDKError changeIdentity = new ReportSDKError(_changeIdentity);

        /// <summary>
        /// docNotReady, at 0x8004180B, sits in the middle of the 0x800418xx run, between
        /// changeIdentity (0x8004180A) and docAlreadyOpened (0x8004180C).
        /// </summary>
        public const int _docNotReady= unchecked((int)0x8004180B);  // -2147215349
        public static readonly ReportSDKError docNotReady = new ReportSDKError(_docNotReady);

        public const int _docAlreadyOpened= unchecked((int)0x8004180C);  // -2147215348
        public static readonly ReportSDKError docAlreadyOpened = new ReportSDKError(_docAlreadyOpened);

        public const int _noDocument= unchecked((int)0x8004180D);  // -2147215347
        public static readonly ReportSDKError noDocument = new ReportSDKError(_noDocument);

        public const int _changeServer= unchecked((int)0x8004180E);  // -2147215346
        public static readonly ReportSDKError changeServer = new ReportSDKError(_changeServer);

        /// <summary>
        /// docIsReadOnly, at 0x8004180F, is the highest of the 0x800418xx run, fifteen above
        /// 0x80041800: -2147215360 + 15 = -2147215345.
        /// </summary>
        public const int _docIsReadOnly= unchecked((int)0x8004180F);  // -2147215345
        public static readonly ReportSDKError docIsReadOnly = new ReportSDKError(_docIsReadOnly);

        /// <summary>
        /// These five codes have the top bit clear, so they are positive ints and need no unchecked
        /// cast; 0x41007 is 266247. A negative Value() separates every other code here from them
        /// and from succeeded.
        /// </summary>
        public const int _exceedLicenseLimit = 0x41007;  // 266247
        public static readonly ReportSDKError exceedLicenseLimit = new ReportSDKError(_exceedLicenseLimit);

        /// <summary>
        /// newerVersion (0x41006, positive) and versionTooNew (0x80041008, negative) are distinct
        /// codes, and so are olderVersion and versionTooOld, so each name round-trips through
        /// From_int to its own object.
        /// </summary>
        public const int _newerVersion = 0x41006;  // 266246
        public static readonly ReportSDKError newerVersion = new ReportSDKError(_newerVersion);

        public const int _olderVersion = 0x41005;  // 266245
        public static readonly ReportSDKError olderVersion = new ReportSDKError(_olderVersion);

        /// <summary>
        /// No constant holds 0x41003 or 0x41004, so From_int(266243) returns failed. A positive
        /// input then comes back with Value() -2147467259.
        /// </summary>
        public const int _linkingWarning = 0x41002;  // 266242
        public static readonly ReportSDKError linkingWarning = new ReportSDKError(_linkingWarning);

        /// <summary>
        /// warning, at 0x41001 (266241), is the lowest of the positive codes; linkingWarning is one
        /// above it.
        /// </summary>
        public const int _warning = 0x41001;  // 266241
        public static readonly ReportSDKError warning = new ReportSDKError(_warning);

        /// <summary>
        /// succeeded is the only zero code. The unchecked cast has no effect here because 0 already
        /// fits in an int.
        /// </summary>
        public const int _succeeded = unchecked((int)0x00000000);  // 0
        public static readonly ReportSDKError succeeded = new ReportSDKError(_succeeded);

        /// <summary>
        /// failed also serves as From_int's fallback, so getting failed back does not prove the
        /// input was -2147467259. Comparing Value() with the original integer shows whether the
        /// code was recognized.
        /// </summary>
        public const int _failed = unchecked((int)0x80004005);  // -2147467259
        public static readonly ReportSDKError failed = new ReportSDKError(_failed);

        /// <summary>
        /// invalidIndex uses yet another prefix, 0x8002000B (-2147352565), far from every other
        /// block, so only its own constant matches it.
        /// </summary>
        public const int _invalidIndex= unchecked((int)0x8002000B);  // -2147352565
        public static readonly ReportSDKError invalidIndex = new ReportSDKError(_invalidIndex);

        /// <summary>
        /// notSupported is 28 above failed: 0x21 minus 0x05 is 0x1C, and -2147467231 minus
        /// -2147467259 is 28. It is separate from the specific NotSupported codes in the 0x800410xx
        /// block.
        /// </summary>
        public const int _notSupported= unchecked((int)0x80004021);  // -2147467231
        public static readonly ReportSDKError notSupported = new ReportSDKError(_notSupported);

        /// <summary>
        /// The 0x800410xx run starts here at 0x80041001 and rises by one to 0x8004102D, with one
        /// exception after enterpriseLogonFailed. 0x80041001 is 2048 (0x800) below
        /// clientDocFileExists's 0x80041801.
        /// </summary>
        public const int _serverUnavailable= unchecked((int)0x80041001);  // -2147217407
        public static readonly ReportSDKError serverUnavailable = new ReportSDKError(_serverUnavailable);

        public const int _cancelled= unchecked((int)0x80041002);  // -2147217406
        public static readonly ReportSDKError cancelled = new ReportSDKError(_cancelled);

        public const int _nullResultInfo= unchecked((int)0x80041003);  // -2147217405
        public static readonly ReportSDKError nullResultInfo = new ReportSDKError(_nullResultInfo);

        /// <summary>
        /// serverOutOfMemory (0x80041004) is distinct from outOfMemoryError (0x800417FF), so
        /// callers that treat both as memory failures must test for both.
        /// </summary>
        public const int _serverOutOfMemory= unchecked((int)0x80041004);  // -2147217404
        public static readonly ReportSDKError serverOutOfMemory = new ReportSDKError(_serverOutOfMemory);

        public const int _serverConfigError= unchecked((int)0x80041005);  // -2147217403
        public static readonly ReportSDKError serverConfigError = new ReportSDKError(_serverConfigError);

        /// <summary>
        /// Logon failures use several codes: directoryItemLogonFailed here, enterpriseLogonFailed
        /// 0x8004100B, dbLogonFailed 0x8004100F, directoryItemUnknownLogonFailed 0x80041011 and
        /// getPromptDatabaseLogonFail 0x8004202D.
        /// </summary>
        public const int _directoryItemLogonFailed= unchecked((int)0x80041006);  // -2147217402
        public static readonly ReportSDKError directoryItemLogonFailed = new ReportSDKError(_directoryItemLogonFailed);

        /// <summary>
        /// agentTimeout (0x80041007) and requestTimeout (0x80041017) are 16 apart and map to
        /// different objects.
        /// </summary>
        public const int _agentTimeout= unchecked((int)0x80041007);  // -2147217401
        public static readonly ReportSDKError agentTimeout = new ReportSDKError(_agentTimeout);

        public const int _versionTooNew= unchecked((int)0x80041008);  // -2147217400
        public static readonly ReportSDKError versionTooNew = new ReportSDKError(_versionTooNew);

        public const int _versionTooOld= unchecked((int)0x80041009);  // -2147217399
        public static readonly ReportSDKError versionTooOld = new ReportSDKError(_versionTooOld);

        public const int _invalidChartType= unchecked((int)0x8004100A);  // -2147217398
        public static readonly ReportSDKError invalidChartType = new ReportSDKError(_invalidChartType);

        /// <summary>
        /// enterpriseLogonFailed, at 0x8004100B, is the last code before the run skips a value.
        /// </summary>
        public const int _enterpriseLogonFailed= unchecked((int)0x8004100B);  // -2147217397
        public static readonly ReportSDKError enterpriseLogonFailed = new ReportSDKError(_enterpriseLogonFailed);

        /// <summary>
        /// No constant holds 0x8004100C, so From_int(-2147217396) falls to the default and returns
        /// failed; serverProgrammingError resumes the run at 0x8004100D.
        /// </summary>
        public const int _serverProgrammingError= unchecked((int)0x8004100D);  // -2147217395
        public static readonly ReportSDKError serverProgrammingError = new ReportSDKError(_serverProgrammingError);

        public const int _missingParameterValueError= unchecked((int)0x8004100E);  // -2147217394
        public static readonly ReportSDKError missingParameterValueError = new ReportSDKError(_missingParameterValueError);

        public const int _dbLogonFailed= unchecked((int)0x8004100F);  // -2147217393
        public static readonly ReportSDKError dbLogonFailed = new ReportSDKError(_dbLogonFailed);

        /// <summary>
        /// fileExists (0x80041010) is a different code from clientDocFileExists (0x80041801).
        /// </summary>
        public const int _fileExists= unchecked((int)0x80041010);  // -2147217392
        public static readonly ReportSDKError fileExists = new ReportSDKError(_fileExists);

        public const int _directoryItemUnknownLogonFailed= unchecked((int)0x80041011);  // -2147217391
        public static readonly ReportSDKError directoryItemUnknownLogonFailed = new ReportSDKError(_directoryItemUnknownLogonFailed);

        /// <summary>
        /// serverNotFound (0x80041012) and serverUnavailable (0x80041001) are separate values, and
        /// connectServer (0x80041015) is a third, so connection failures arrive with three
        /// different codes.
        /// </summary>
        public const int _serverNotFound= unchecked((int)0x80041012);  // -2147217390
        public static readonly ReportSDKError serverNotFound = new ReportSDKError(_serverNotFound);

        public const int _channelNotReady= unchecked((int)0x80041013);  // -2147217389
        public static readonly ReportSDKError channelNotReady = new ReportSDKError(_channelNotReady);

        public const int _serverInternal= unchecked((int)0x80041014);  // -2147217388
        public static readonly ReportSDKError serverInternal = new ReportSDKError(_serverInternal);

        public const int _connectServer= unchecked((int)0x80041015);  // -2147217387
        public static readonly ReportSDKError connectServer = new ReportSDKError(_connectServer);

        public const int _exceedAgentLimit= unchecked((int)0x80041016);  // -2147217386
        public static readonly ReportSDKError exceedAgentLimit = new ReportSDKError(_exceedAgentLimit);

        public const int _requestTimeout= unchecked((int)0x80041017);  // -2147217385
        public static readonly ReportSDKError requestTimeout = new ReportSDKError(_requestTimeout);

        /// <summary>
        /// Spelled with "Licence", this is 0x80041018, a negative code, unlike exceedLicenseLimit
        /// (0x41007) and licenseLimitExceeded (0x80041806). ToString prints each spelling as
        /// written, so the three can be told apart in logs.
        /// </summary>
        public const int _exceedLicenceLimit= unchecked((int)0x80041018);  // -2147217384
        public static readonly ReportSDKError exceedLicenceLimit = new ReportSDKError(_exceedLicenceLimit);

        public const int _formulaParseError= unchecked((int)0x80041019);  // -2147217383
        public static readonly ReportSDKError formulaParseError = new ReportSDKError(_formulaParseError);

        /// <summary>
        /// invalidParameterValue (0x8004101A), missingParameterValueError (0x8004100E) and
        /// invalidParameterField (0x80042009) are three separate codes for parameter problems.
        /// </summary>
        public const int _invalidParameterValue= unchecked((int)0x8004101A);  // -2147217382
        public static readonly ReportSDKError invalidParameterValue = new ReportSDKError(_invalidParameterValue);

        public const int _dbConnectionFailure= unchecked((int)0x8004101B);  // -2147217381
        public static readonly ReportSDKError dbConnectionFailure = new ReportSDKError(_dbConnectionFailure);

        /// <summary>
        /// oldVersionReport (0x8004101C) is different from versionTooOld (0x80041009) and
        /// olderVersion (0x41005).
        /// </summary>
        public const int _oldVersionReport= unchecked((int)0x8004101C);  // -2147217380
        public static readonly ReportSDKError oldVersionReport = new ReportSDKError(_oldVersionReport);

        /// <summary>
        /// serverGroupingNotSupported (0x8004101D) is distinct from parameterGroupsNotSupported
        /// (0x80042043) and from the general notSupported.
        /// </summary>
        public const int _serverGroupingNotSupported = unchecked((int)0x8004101D);  // -2147217379
        public static readonly ReportSDKError serverGroupingNotSupported = new ReportSDKError(_serverGroupingNotSupported);

        public const int _noSavedData= unchecked((int)0x8004101E);  // -2147217378
        public static readonly ReportSDKError noSavedData = new ReportSDKError(_noSavedData);

        /// <summary>
        /// The five report-kind codes from universeReportsNotSupported to
        /// crystalQueryReportsNotSupported are consecutive, 0x8004101F to 0x80041023, so these
        /// five, and only these, fall between -2147217377 and -2147217373.
        /// </summary>
        public const int _universeReportsNotSupported= unchecked((int)0x8004101F);  // -2147217377
        public static readonly ReportSDKError universeReportsNotSupported = new ReportSDKError(_universeReportsNotSupported);

        public const int _businessViewReportsNotSupported= unchecked((int)0x80041020);  // -2147217376
        public static readonly ReportSDKError businessViewReportsNotSupported = new ReportSDKError(_businessViewReportsNotSupported);

        public const int _dictionaryReportsNotSupported = unchecked((int)0x80041021);  // -2147217375
        public static readonly ReportSDKError dictionaryReportsNotSupported = new ReportSDKError(_dictionaryReportsNotSupported);

        public const int _nativeReportsNotSupported= unchecked((int)0x80041022);  // -2147217374
        public static readonly ReportSDKError nativeReportsNotSupported = new ReportSDKError(_nativeReportsNotSupported);

        public const int _crystalQueryReportsNotSupported= unchecked((int)0x80041023);  // -2147217373
        public static readonly ReportSDKError crystalQueryReportsNotSupported = new ReportSDKError(_crystalQueryReportsNotSupported);

        public const int _getHTMLPageFailed = unchecked((int)0x80041024);  // -2147217372
        public static readonly ReportSDKError getHTMLPageFailed = new ReportSDKError(_getHTMLPageFailed);

        public const int _xmlDeserializationFailed = unchecked((int)0x80041025);  // -2147217371
        public static readonly ReportSDKError xmlDeserializationFailed = new ReportSDKError(_xmlDeserializationFailed);

        /// <summary>
        /// cycleInParameterField (0x80041026) and cannotModifyDirectPrerequisites (0x80041027) come
        /// right after xmlDeserializationFailed in the same run.
        /// </summary>
        public const int _cycleInParameterField = unchecked((int)0x80041026);  // -2147217370
        public static readonly ReportSDKError cycleInParameterField = new ReportSDKError(_cycleInParameterField);

        public const int _cannotModifyDirectPrerequisites = unchecked((int)0x80041027);  // -2147217369
        public static readonly ReportSDKError cannotModifyDirectPrerequisites = new ReportSDKError(_cannotModifyDirectPrerequisites);

        public const int _invalidSubreportName = unchecked((int)0x80041028);  // -2147217368
        public static readonly ReportSDKError invalidSubreportName = new ReportSDKError(_invalidSubreportName);

        public const int _serverChangePrintOptionsFailed = unchecked((int)0x80041029);  // -2147217367
        public static readonly ReportSDKError serverChangePrintOptionsFailed = new ReportSDKError(_serverChangePrintOptionsFailed);

        /// <summary>
        /// invalidSecurityRights and userSecurityHashMismatch take 0x8004102A and 0x8004102B. They
        /// are separate from initializeSecurityContextFail at 0x8004202B, which shares the low
        /// digits but not the third hex digit.
        /// </summary>
        public const int _invalidSecurityRights = unchecked((int)0x8004102A);  // -2147217366
        public static readonly ReportSDKError invalidSecurityRights = new ReportSDKError(_invalidSecurityRights);

        public const int _userSecurityHashMismatch = unchecked((int)0x8004102B);  // -2147217365
        public static readonly ReportSDKError userSecurityHashMismatch = new ReportSDKError(_userSecurityHashMismatch);

        public const int _onlyViewerCanOpenRPTR = unchecked((int)0x8004102C);//-2147217364
        public static readonly ReportSDKError onlyViewerCanOpenRPTR = new ReportSDKError(_onlyViewerCanOpenRPTR);

        /// <summary>
        /// 0x8004102D is the highest code in this run. A new code with a value of its own also
        /// needs a case in From_int and in ToString.
        /// </summary>
        public const int _incompatibleDataConnection = unchecked((int)0x8004102D);//-2147217363
        public static readonly ReportSDKError incompatibleDataConnection = new ReportSDKError(_incompatibleDataConnection);

        #endregion

        // Wrap up the value(s).
        private int _value = 0;

        // This is the private internal constructor also used to add new 'enum' values.
        private ReportSDKError(int value_ren)
        {
            // The constructor only stores the code. The class is sealed and the constructor
            // private, so the field initializers above create every instance, and each passes a
            // different constant. That is why the inherited reference equality behaves as code
            // equality.
            _value = value_ren;
        }

        // Add a lookup from the integer to the unique 'enumeration' value.
        public static ReportSDKError From_int(int i) 
        {
            // C# rejects two case labels with the same value, so a new constant that reuses an
            // existing number fails to compile once it gets a case here. The order of the cases
            // has no effect on which one matches.
            switch (i) 
            {
            // The first cases mix the 0x80041Fxx, 0x80000xxx, 0x800417xx, 0x800418xx and
            // 0x80042xxx codes in no numeric order. Matching is exact, so this order changes no
            // result.
            case _invalidRunningTotalField:
                return invalidRunningTotalField;
            case _invalidFieldNameChange:
                return invalidFieldNameChange;
            case _getDatabaseFail:
                return getDatabaseFail;
            case _getFieldsFail:
                return getFieldsFail;
            case _noGraphicsEnvironmentError:
                return noGraphicsEnvironmentError;
            case _outOfMemoryError:
                return outOfMemoryError;
            case _unknownError:
                return unknownError;
            case _printerError:
                return printerError;
            case _printerJVMError:
                return printerJVMError;
            case _printerNotFoundError:
                return printerNotFoundError;
            case _printerPaperSizeError:
                return printerPaperSizeError;
            case _printerPaperSourceError:
                return printerPaperSourceError;
            case _undoError:
                return undoError;
            case _barcodeNotFoundError:
                return barcodeNotFoundError;
            case _invalidTableAlias:
                return invalidTableAlias;
            case _clientDocFileExists:
                return clientDocFileExists;
            case _fieldNotFound:
                return fieldNotFound;
            case _invalidFilePath:
                return invalidFilePath;
            // Returns the field intern for _internal; only here do the field name and the constant
            // name differ by more than the leading underscore.
            case _internal:
                return intern;
            case _sortNotFound:
                return sortNotFound;
            case _groupNotFound:
                return groupNotFound;
            case _fileNotOpened:
                return fileNotOpened;
            case _fieldAlreadyExists:
                return fieldAlreadyExists;
            case _groupAlreadyExists:
                return groupAlreadyExists;
            case _sortAlreadyExists:
                return sortAlreadyExists;
            case _fileAlreadyOpen:
                return fileAlreadyOpen;
            case _licenseLimitExceeded:
                return licenseLimitExceeded;
            case _buildCube:
                return buildCube;
            case _sessionInitialized:
                return sessionInitialized;
            case _sessionNotInitialized:
                return sessionNotInitialized;
            case _changeIdentity:
                return changeIdentity;
            case _invalidSummaryField:
                return invalidSummaryField;
            case _invalidParameterField:
                return invalidParameterField;
            case _invalidFormulaField:
                return invalidFormulaField;
            case _invalidGroup:
                return invalidGroup;
            case _invalidSort:
                return invalidSort;
            case _invalidFilterItem:
                return invalidFilterItem;
            case _connectionDirectoryNotFetched:
                return connectionDirectoryNotFetched;
            // docNotReady (0x8004180B) is listed among the 0x80042xxx cases; grouping in this
            // switch follows neither the declarations nor the values.
            case _docNotReady:
                return docNotReady;
            case _invalidReportObjectName:
                return invalidReportObjectName;
            case _invalidReportSectionName:
                return invalidReportSectionName;
            case _rowsetNotFetched:
                return rowsetNotFetched;
            case _totallerNotFetched:
                return totallerNotFetched;
            case _invalidTableLink:
                return invalidTableLink;
            case _tableLinkNotFound:
                return tableLinkNotFound;
            case _tableAlreadyExists:
                return tableAlreadyExists;
            case _tableNotExist:
                return tableNotExist;
            case _invalidFieldHeading:
                return invalidFieldHeading;
            case _invalidTable:
                return invalidTable;
            case _invalidChartObject:
                return invalidChartObject;
            case _docAlreadyOpened:
                return docAlreadyOpened;
            case _invalidReportAreaName:
                return invalidReportAreaName;
            case _reportObjectNotFound:
                return reportObjectNotFound;
            case _invalidReportObject:
                return invalidReportObject;
            case _invalidFieldObject:
                return invalidFieldObject;
            case _invalidTextObject:
                return invalidTextObject;
            case _objectAlreadyExists:
                return objectAlreadyExists;
            case _areaNotFound:
                return areaNotFound;
            case _sectionNotFound:
                return sectionNotFound;
            case _invalidSection:
                return invalidSection;
            case _invalidArea:
                return invalidArea;
            case _invalidCustomFunction:
                return invalidCustomFunction;
            case _noDocument:
                return noDocument;
            case _subreportNotFound:
                return subreportNotFound;
            case _connectionDirManagerInvalidState:
                return connectionDirManagerInvalidState;
            case _invalidBookmarkObjectName:
                return invalidBookmarkObjectName;
            case _changeServer:
                return changeServer;
            case _invalidDataSource:
                return invalidDataSource;
            case _reportSourceNotReady:
                return reportSourceNotReady;
            case _docIsReadOnly:
                return docIsReadOnly;
            case _enterprisePluginNotFound:
                return enterprisePluginNotFound;
            case _initializeSecurityContextFail:
                return initializeSecurityContextFail;
            case _getPromptParameterFieldFail:
                return getPromptParameterFieldFail;
            case _getPromptDatabaseLogonFail:
                return getPromptDatabaseLogonFail;
            case _getParamPromptingInfoFail:
                return getParamPromptingInfoFail;
            case _resolveParamPromptingResultFail:
                return resolveParamPromptingResultFail;
            case _invalidPageRange:
                return invalidPageRange;
            // invalidExportOptions (0x80042031) is listed before the cases for 0x80042033,
            // 0x80042034 and 0x80042032; case order here need not match the declarations.
            case _invalidExportOptions:
                return invalidExportOptions;
            case _invalidReportObjectCoordinates:
                return invalidReportObjectCoordinates;
            case _missingInfo:
                return missingInfo;
            case _invalidCrossTabObject:
                return invalidCrossTabObject;
            case _invalidSubreportObject:
                return invalidSubreportObject;
            case _invalidPOJODataSource:
                return invalidPOJODataSource;
            case _invalidAlert:
                return invalidAlert;
            case _alertNotFound:
                return alertNotFound;
            case _alertAlreadyExists:
                return alertAlreadyExists;
            case _invalidFieldMapping:
                return invalidFieldMapping;
            case _invalidFlashObject:
                return invalidFlashObject;
            case _getReportDocumentFail:
                return getReportDocumentFail;
            case _parameterGroupNotFound:
                return parameterGroupNotFound;
            case _invalidGroupType:
                return invalidGroupType;
            case _emptyParameterGroup:
                return emptyParameterGroup;
            case _nonEmptyParameterGroup:
                return nonEmptyParameterGroup;
            case _invalidGroupList:
                return invalidGroupList;
            case _parameterGroupsNotSupported:
                return parameterGroupsNotSupported;

            // The positive codes have their own cases: From_int(266245) returns olderVersion,
            // while 266243 or 266244 finds no case and yields failed.
            case _exceedLicenseLimit:
                return exceedLicenseLimit;
            case _newerVersion:
                return newerVersion;
            case _olderVersion:
                return olderVersion;
            case _linkingWarning:
                return linkingWarning;
            case _warning:
                return warning;

            // From_int(0) returns the succeeded object itself, so From_int(0) ==
            // ReportSDKError.succeeded is true by reference.
            case _succeeded:
                return succeeded;
            // This explicit case returns the same object as the default branch, so an input of
            // -2147467259 and an unknown input give identical results.
            case _failed:
                return failed;
            case _invalidIndex:
                return invalidIndex;
            case _notSupported:
                return notSupported;

            // The 0x800410xx cases follow in value order, except that savedExportOptionsNotFound
            // (0x80000313) is placed further down among them.
            case _serverUnavailable:
                return serverUnavailable;
            case _cancelled:
                return cancelled;
            case _nullResultInfo:
                return nullResultInfo;
            case _serverOutOfMemory:
                return serverOutOfMemory;
            case _serverConfigError:
                return serverConfigError;
            case _directoryItemLogonFailed:
                return directoryItemLogonFailed;
            case _agentTimeout:
                return agentTimeout;
            case _versionTooNew:
                return versionTooNew;
            case _versionTooOld:
                return versionTooOld;
            case _invalidChartType:
                return invalidChartType;
            case _enterpriseLogonFailed:
                return enterpriseLogonFailed;
            case _serverProgrammingError:
                return serverProgrammingError;
            case _missingParameterValueError:
                return missingParameterValueError;
            case _dbLogonFailed:
                return dbLogonFailed;
            case _fileExists:
                return fileExists;
            case _directoryItemUnknownLogonFailed:
                return directoryItemUnknownLogonFailed;
            case _serverNotFound:
                return serverNotFound;
            case _channelNotReady:
                return channelNotReady;
            case _serverInternal:
                return serverInternal;
            case _connectServer:
                return connectServer;
            case _exceedAgentLimit:
                return exceedAgentLimit;
            case _requestTimeout:
                return requestTimeout;
            case _exceedLicenceLimit:
                return exceedLicenceLimit;
            case _formulaParseError:
                return formulaParseError;
            case _invalidParameterValue:
                return invalidParameterValue;
            case _dbConnectionFailure:
                return dbConnectionFailure;

            // oldVersionReport maps to its own object and is not folded into versionTooOld.
            case _oldVersionReport:
                return oldVersionReport;

            case _serverGroupingNotSupported:
                return serverGroupingNotSupported;
            case _noSavedData:
                return noSavedData;

            case _universeReportsNotSupported:
                return universeReportsNotSupported;
            case _businessViewReportsNotSupported:
                return businessViewReportsNotSupported;
            case _dictionaryReportsNotSupported:
                return dictionaryReportsNotSupported;
            case _nativeReportsNotSupported:
                return nativeReportsNotSupported;
            case _crystalQueryReportsNotSupported:
                return crystalQueryReportsNotSupported;
            case _getHTMLPageFailed:
                return getHTMLPageFailed;
            case _xmlDeserializationFailed:
                return xmlDeserializationFailed;
            // savedExportOptionsNotFound is matched here, away from getDatabaseFail and
            // getFieldsFail, which share its 0x80000xxx prefix; this placement has no effect on
            // matching.
            case _savedExportOptionsNotFound:
                return savedExportOptionsNotFound;
            case _cycleInParameterField:
                return cycleInParameterField;
            case _cannotModifyDirectPrerequisites:
                return cannotModifyDirectPrerequisites;
            case _invalidSubreportName:
                return invalidSubreportName;
            case _serverChangePrintOptionsFailed:
                return serverChangePrintOptionsFailed;
            case _invalidSecurityRights:
                return invalidSecurityRights;
            case _userSecurityHashMismatch:
                return userSecurityHashMismatch;
            case _onlyViewerCanOpenRPTR:
                return onlyViewerCanOpenRPTR;
            case _incompatibleDataConnection:
                return incompatibleDataConnection;
            // Any integer without a matching constant, including unlisted positive values and
            // values between the runs, returns failed, never null. Callers need no null check but
            // lose the original number: From_int(42).Value() returns -2147467259.
            default:
                return failed; // sensible default.
            }
        }

        // Add mapping from this class to the strings for each 'enumerated value', so you
        // can use it in a sensible debugging string.
        public override string ToString() 
        {
            // Switches on the stored code, not the object, so the text depends only on the value.
            // Almost every case returns the field name exactly as declared.
            switch (_value) 
            {
            case _invalidRunningTotalField:
                return "invalidRunningTotalField";
            case _invalidFieldNameChange:
                return "invalidFieldNameChange";
            case _getDatabaseFail:
                return "getDatabaseFail";
            case _getFieldsFail:
                return "getFieldsFail";
            // This case alone returns a sentence instead of the identifier, so for this code the
            // ToString output cannot be used as a field name.
            case _noGraphicsEnvironmentError:
                return "Can not initialize local Graphics environment";
            case _outOfMemoryError:
                return "outOfMemoryError";
            case _unknownError:
                return "unknownError";
            case _printerError:
                return "printerError";
            case _printerJVMError:
                return "printerJVMError";
            case _printerNotFoundError:
                return "printerNotFoundError";
            case _printerPaperSizeError:
                return "printerPaperSizeError";
            case _printerPaperSourceError:
                return "printerPaperSourceError";
            case _undoError:
                return "undoError";
            case _barcodeNotFoundError:
                return "barcodeNotFoundError";
            case _invalidTableAlias:
                return "invalidTableAlias";
            case _clientDocFileExists:
                return "clientDocFileExists";
            case _fieldNotFound:
                return "fieldNotFound";
            case _invalidFilePath:
                return "invalidFilePath";
            // Returns "internal" even though the matching field is intern.
            case _internal:
                return "internal";
            case _sortNotFound:
                return "sortNotFound";
            case _groupNotFound:
                return "groupNotFound";
            case _fileNotOpened:
                return "fileNotOpened";
            case _fieldAlreadyExists:
                return "fieldAlreadyExists";
            case _groupAlreadyExists:
                return "groupAlreadyExists";
            case _sortAlreadyExists:
                return "sortAlreadyExists";
            case _fileAlreadyOpen:
                return "fileAlreadyOpen";
            // licenseLimitExceeded, exceedLicenseLimit and exceedLicenceLimit each print their own
            // spelling, so log text shows which of the three values occurred.
            case _licenseLimitExceeded:
                return "licenseLimitExceeded";
            case _buildCube:
                return "buildCube";
            case _sessionInitialized:
                return "sessionInitialized";
            case _sessionNotInitialized:
                return "sessionNotInitialized";
            case _changeIdentity:
                return "changeIdentity";
            case _invalidSummaryField:
                return "invalidSummaryField";
            case _invalidParameterField:
                return "invalidParameterField";
            case _invalidFormulaField:
                return "invalidFormulaField";
            case _invalidGroup:
                return "invalidGroup";
            case _invalidSort:
                return "invalidSort";
            case _invalidFilterItem:
                return "invalidFilterItem";
            case _connectionDirectoryNotFetched:
                return "connectionDirectoryNotFetched";
            case _docNotReady:
                return "docNotReady";
            case _invalidReportObjectName:
                return "invalidReportObjectName";
            case _invalidReportSectionName:
                return "invalidReportSectionName";
            case _rowsetNotFetched:
                return "rowsetNotFetched";
            case _totallerNotFetched:
                return "totallerNotFetched";
            case _invalidTableLink:
                return "invalidTableLink";
            case _tableLinkNotFound:
                return "tableLinkNotFound";
            case _tableAlreadyExists:
                return "tableAlreadyExists";
            case _tableNotExist:
                return "tableNotExist";
            case _invalidFieldHeading:
                return "invalidFieldHeading";
            case _invalidTable:
                return "invalidTable";
            case _invalidChartObject:
                return "invalidChartObject";
            case _docAlreadyOpened:
                return "docAlreadyOpened";
            case _invalidReportAreaName:
                return "invalidReportAreaName";
            case _reportObjectNotFound:
                return "reportObjectNotFound";
            case _invalidReportObject:
                return "invalidReportObject";
            case _invalidFieldObject:
                return "invalidFieldObject";
            case _invalidTextObject:
                return "invalidTextObject";
            case _objectAlreadyExists:
                return "objectAlreadyExists";
            case _areaNotFound:
                return "areaNotFound";
            case _sectionNotFound:
                return "sectionNotFound";
            case _invalidSection:
                return "invalidSection";
            case _invalidArea:
                return "invalidArea";
            case _invalidCustomFunction:
                return "invalidCustomFunction";
            case _noDocument:
                return "noDocument";
            case _subreportNotFound:
                return "subreportNotFound";
            case _connectionDirManagerInvalidState:
                return "connectionDirManagerInvalidState";
            case _invalidBookmarkObjectName:
                return "invalidBookmarkObjectName";
            case _changeServer:
                return "changeServer";
            case _docIsReadOnly:
                return "docIsReadOnly";
            case _invalidDataSource:
                return "invalidDataSource";
            case _reportSourceNotReady:
                return "reportSourceNotReady";
            case _enterprisePluginNotFound:
                return "enterprisePluginNotFound";
            case _initializeSecurityContextFail:
                return "initializeSecurityContextFail";
            case _getPromptParameterFieldFail:
                return "getPromptParameterFieldFail";
            case _getPromptDatabaseLogonFail:
                return "getPromptDatabaseLogonFail";
            case _getParamPromptingInfoFail:
                return "getParamPromptingInfoFail";
            case _resolveParamPromptingResultFail:
                return "resolveParamPromptingResultFail";
            case _invalidPageRange:
                return "invalidPageRange";
            case _invalidExportOptions:
                return "invalidExportOptions";
            case _invalidReportObjectCoordinates:
                return "invalidReportObjectCoordinates";
            case _missingInfo:
                return "missingInfo";
            case _invalidCrossTabObject:
                return "invalidCrossTabObject";
            case _invalidSubreportObject:
                return "invalidSubreportObject";
            case _invalidPOJODataSource:
                return "invalidPOJODataSource";
            case _invalidAlert:
                return "invalidAlert";
            case _alertNotFound:
                return "alertNotFound";
            case _alertAlreadyExists:
                return "alertAlreadyExists";
            case _invalidFieldMapping:
                return "invalidFieldMapping";
            case _invalidFlashObject:
                return "invalidFlashObject";
            case _getReportDocumentFail:
                return "getReportDocumentFail";
            case _parameterGroupNotFound:
                return "parameterGroupNotFound";
            case _invalidGroupType:
                return "invalidGroupType";
            case _emptyParameterGroup:
                return "emptyParameterGroup";
            case _nonEmptyParameterGroup:
                return "nonEmptyParameterGroup";
            case _invalidGroupList:
                return "invalidGroupList";
            case _parameterGroupsNotSupported:
                return "parameterGroupsNotSupported";

            // The positive codes print their names like the negative ones; nothing in the text
            // marks them as positive.
            case _exceedLicenseLimit:
                return "exceedLicenseLimit";
            case _newerVersion:
                return "newerVersion";
            case _olderVersion:
                return "olderVersion";
            case _linkingWarning:
                return "linkingWarning";
            case _warning:
                return "warning";

            // Zero prints "succeeded".
            case _succeeded:
                return "succeeded";
            case _failed:
                // The failed case and the default branch both return "failed", so the text alone
                // does not show whether the value was -2147467259 or an unlisted code.
                return "failed";
            case _invalidIndex:
                return "invalidIndex";
            case _notSupported:
                return "notSupported";

            case _serverUnavailable:
                return "serverUnavailable";
            case _cancelled:
                return "cancelled";
            case _nullResultInfo:
                return "nullResultInfo";
            case _serverOutOfMemory:
                return "serverOutOfMemory";
            case _serverConfigError:
                return "serverConfigError";
            case _directoryItemLogonFailed:
                return "directoryItemLogonFailed";
            case _agentTimeout:
                return "agentTimeout";
            case _versionTooNew:
                return "versionTooNew";
            case _versionTooOld:
                return "versionTooOld";
            case _invalidChartType:
                return "invalidChartType";
            case _enterpriseLogonFailed:
                return "enterpriseLogonFailed";
            case _serverProgrammingError:
                return "serverProgrammingError";
            case _missingParameterValueError:
                return "missingParameterValueError";
            case _dbLogonFailed:
                return "dbLogonFailed";
            case _fileExists:
                return "fileExists";
            case _directoryItemUnknownLogonFailed:
                return "directoryItemUnknownLogonFailed";
            case _serverNotFound:
                return "serverNotFound";
            case _channelNotReady:
                return "channelNotReady";
            case _serverInternal:
                return "serverInternal";
            case _connectServer:
                return "connectServer";
            case _exceedAgentLimit:
                return "exceedAgentLimit";
            case _requestTimeout:
                return "requestTimeout";
            // Spelled with "Licence" to match the field, which separates it from
            // "exceedLicenseLimit" printed for 0x41007.
            case _exceedLicenceLimit:
                return "exceedLicenceLimit";
            case _formulaParseError:
                return "formulaParseError";
            case _invalidParameterValue:
                return "invalidParameterValue";
            case _dbConnectionFailure:
                return "dbConnectionFailure";

            case _oldVersionReport:
                return "oldVersionReport";

            case _serverGroupingNotSupported:
                return "serverGroupingNotSupported";
            case _noSavedData:
                return "noSavedData";

            case _universeReportsNotSupported:
                return "universeReportsNotSupported";
            case _businessViewReportsNotSupported:
                return "businessViewReportsNotSupported";
            case _dictionaryReportsNotSupported:
                return "dictionaryReportsNotSupported";
            case _nativeReportsNotSupported:
                return "nativeReportsNotSupported";
            case _crystalQueryReportsNotSupported:
                return "crystalQueryReportsNotSupported";
            case _getHTMLPageFailed:
                return "getHTMLPageFailed";
            case _xmlDeserializationFailed:
                return "xmlDeserializationFailed";
            // savedExportOptionsNotFound is placed among the 0x800410xx cases here too, matching
            // its placement in From_int.
            case _savedExportOptionsNotFound:
                return "savedExportOptionsNotFound";
            case _cycleInParameterField:
                return "cycleInParameterField";
            case _cannotModifyDirectPrerequisites:
                return "cannotModifyDirectPrerequisites";
            case _invalidSubreportName:
                return "invalidSubreportName";
            case _serverChangePrintOptionsFailed:
                return "serverChangePrintOptionsFailed";
            case _invalidSecurityRights:
                return "invalidSecurityRights";
            case _userSecurityHashMismatch:
                return "userSecurityHashMismatch";
            case _onlyViewerCanOpenRPTR:
                return "onlyViewerCanOpenRPTR";
            case _incompatibleDataConnection:
                return "incompatibleDataConnection";
            // Gives the same text as the failed case; Value() shows the actual number when the two
            // must be told apart.
            default:
                return "failed"; // sensible default. 
            }

        }

        // Return the integer value as is. 
        public int Value() 
        {
            // Returns the stored code unchanged. The underscore constants are compile-time values,
            // so callers can switch on Value() with labels such as ReportSDKError._succeeded.
            // From_int(x).Value() equals x only when x has a case; otherwise it is -2147467259.
            return _value;
        }
    }
}
