namespace BusinessObjects.DSWS.BIPlatform.Desktop
{
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enterprise.businessobjects.com/3.0/afdashboardpage")]
    public partial class AFDashboardPage : InfoObject {
        
        /// <remarks/>
        public string MimeType;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("CorporateCategory", Namespace="http://enterprise.businessobjects.com/3.0/infoobject", IsNullable=false)]
        public string[] CorporateCategories;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("PersonalCategory", Namespace="http://enterprise.businessobjects.com/3.0/infoobject", IsNullable=false)]
        public string[] PersonalCategories;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("EncyclopediaTopic", Namespace="http://enterprise.businessobjects.com/3.0/infoobject", IsNullable=false)]
        public string[] EncyclopediaTopics;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("AnalyticActivity", Namespace="http://enterprise.businessobjects.com/3.0/infoobject", IsNullable=false)]
        public string[] AnalyticActivities;
        
        /// <remarks/>
        public string Data;
        
        /// <remarks/>
        public int Type;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeSpecified;
        
        /// <remarks/>
        public string AliasName;
        
        /// <remarks/>
        public CustomProperties CustomProperties;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enterprise.businessobjects.com/3.0/agnostic")]
    public partial class Agnostic : InfoObject {
        
        /// <remarks/>
        public string MimeType;
        
        /// <remarks/>
        public string DocFormatName;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("CorporateCategory", Namespace="http://enterprise.businessobjects.com/3.0/infoobject", IsNullable=false)]
        public string[] CorporateCategories;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("PersonalCategory", Namespace="http://enterprise.businessobjects.com/3.0/infoobject", IsNullable=false)]
        public string[] PersonalCategories;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("EncyclopediaTopic", Namespace="http://enterprise.businessobjects.com/3.0/infoobject", IsNullable=false)]
        public string[] EncyclopediaTopics;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("AnalyticActivity", Namespace="http://enterprise.businessobjects.com/3.0/infoobject", IsNullable=false)]
        public string[] AnalyticActivities;
        
        /// <remarks/>
        public string ViewerURL;
        
        /// <remarks/>
        public FileProperties FileProperties;
        
        /// <remarks/>
        public CustomProperties CustomProperties;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enterprise.businessobjects.com/3.0/analytic")]
    public partial class Analytic : InfoObject {
        
        /// <remarks/>
        public string MimeType;
        
        /// <remarks/>
        public SchedulingInfo SchedulingInfo;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("CorporateCategory", Namespace="http://enterprise.businessobjects.com/3.0/infoobject", IsNullable=false)]
        public string[] CorporateCategories;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("PersonalCategory", Namespace="http://enterprise.businessobjects.com/3.0/infoobject", IsNullable=false)]
        public string[] PersonalCategories;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("EncyclopediaTopic", Namespace="http://enterprise.businessobjects.com/3.0/infoobject", IsNullable=false)]
        public string[] EncyclopediaTopics;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("AnalyticActivity", Namespace="http://enterprise.businessobjects.com/3.0/infoobject", IsNullable=false)]
        public string[] AnalyticActivities;
        
        /// <remarks/>
        public FileProperties FileProperties;
        
        /// <remarks/>
        public string Data;
        
        /// <remarks/>
        public bool PreCacheXls;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PreCacheXlsSpecified;
        
        /// <remarks/>
        public bool PreCacheHtml;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PreCacheHtmlSpecified;
        
        /// <remarks/>
        public bool PreCachePdf;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PreCachePdfSpecified;
        
        /// <remarks/>
        public bool Refresh;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RefreshSpecified;
        
        /// <remarks/>
        public CustomProperties CustomProperties;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enterprise.businessobjects.com/3.0/appfoundation")]
    public partial class AppFoundation : InfoObject {
        
        /// <remarks/>
        public string DotnetWcaContextPath;
        
        /// <remarks/>
        public bool CustomUi;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CustomUiSpecified;
        
        /// <remarks/>
        public string JavaWcaContextPath;
        
        /// <remarks/>
        public bool ShowPoweredByLogo;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ShowPoweredByLogoSpecified;
        
        /// <remarks/>
        public string Path;
        
        /// <remarks/>
        public CustomProperties CustomProperties;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enterprise.businessobjects.com/3.0/biwidgets")]
    public partial class BIWidgets : InfoObject {
        
        /// <remarks/>
        public string DotnetWcaContextPath;
        
        /// <remarks/>
        public bool CustomUi;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CustomUiSpecified;
        
        /// <remarks/>
        public string JavaWcaContextPath;
        
        /// <remarks/>
        public bool ShowPoweredByLogo;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ShowPoweredByLogoSpecified;
        
        /// <remarks/>
        public string Path;
        
        /// <remarks/>
        public CustomProperties CustomProperties;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enterprise.businessobjects.com/3.0/busobjreporter")]
    public partial class zenbenoReporter : InfoObject {
        
        /// <remarks/>
        public CustomProperties CustomProperties;
        
        /// <remarks/>
        public string DotnetWcaContextPath;
        
        /// <remarks/>
        public bool CustomUi;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CustomUiSpecified;
        
        /// <remarks/>
        public string Path;
        
        /// <remarks/>
        public string JavaWcaContextPath;
        
        /// <remarks/>
        public bool ShowPwrByLogo;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ShowPwrByLogoSpecified;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enterprise.businessobjects.com/3.0/calendar")]
    public partial class BusinessCalendarDay {
        
        /// <remarks/>
        public int StartDay;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StartDaySpecified;
        
        /// <remarks/>
        public int StartMonth;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StartMonthSpecified;
        
        /// <remarks/>
        public int StartYear;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StartYearSpecified;
        
        /// <remarks/>
        public int EndDay;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EndDaySpecified;
        
        /// <remarks/>
        public int EndMonth;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EndMonthSpecified;
        
        /// <remarks/>
        public int EndYear;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EndYearSpecified;
        
        /// <remarks/>
        public int DayOfWeek;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DayOfWeekSpecified;
        
        /// <remarks/>
        public int WeekNumber;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WeekNumberSpecified;
        
        /// <remarks/>
        public int GroupID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GroupIDSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enterprise.businessobjects.com/3.0/calendar")]
    public partial class BusinessCalendarDays {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BusinessCalendarDay")]
        public BusinessCalendarDay[] BusinessCalendarDay;
        
        /// <remarks/>
        public int Max;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaxSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enterprise.businessobjects.com/3.0/calendar")]
    public partial class Calendar : InfoObject {
        
        /// <remarks/>
        public BusinessCalendarDays Days;
        
        /// <remarks/>
        public CustomProperties CustomProperties;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enterprise.businessobjects.com/3.0/category")]
    public partial class Category : InfoObject {
        
        /// <remarks/>
        public Path Path;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("DocumentIDs", IsNullable=false)]
        public string[] Documents;
        
        /// <remarks/>
        public CustomProperties CustomProperties;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enterprise.businessobjects.com/3.0/cmc")]
    public partial class CMC : InfoObject {
        
        /// <remarks/>
        public string DotnetWcaContextPath;
        
        /// <remarks/>
        public bool CustomUi;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CustomUiSpecified;
        
        /// <remarks/>
        public int SearchThreshold;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SearchThresholdSpecified;
        
        /// <remarks/>
        public string AccessUrl;
        
        /// <remarks/>
        public string JavaWcaContextPath;
        
        /// <remarks/>
        public string CreatableObjects;
        
        /// <remarks/>
        public string Path;
        
        /// <remarks/>
        public CustomProperties CustomProperties;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enterprise.businessobjects.com/3.0/connection")]
    public partial class CollateralId {
        
        /// <remarks/>
        public string Kind;
        
        /// <remarks/>
        public string CUID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://enterprise.businessobjects.com/3.0/connection")]
    public partial class Connection : InfoObject {
        
        /// <remarks/>
        public string UserID;
        
        /// <remarks/>
        public System.DateTime LastAccess;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LastAccessSpecified;
        
        /// <remarks/>
        public int FailedLogonCount;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FailedLogonCountSpecified;
        
        /// <remarks/>
        public string UserAlias;
        
        /// <remarks/>
        public bool Concurrent;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConcurrentSpecified;
        
        /// <remarks/>
        public System.DateTime LastLogon;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LastLogonSpecified;
        
        /// <remarks/>
        public int NumberOfUses;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NumberOfUsesSpecified;
        
        /// <remarks/>
        public string AuthenticationMethod;
        
        /// <remarks/>
        public string FailoverToken;
        
        /// <remarks/>
        public bool ServerLogonSession;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ServerLogonSessionSpecified;
        
        /// <remarks/>
        public string CMSName;
        
        /// <remarks/>
        public System.DateTime ValidUntil;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValidUntilSpecified;
        
        /// <remarks/>
        public int PasswordExpiry;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PasswordExpirySpecified;
        
        /// <remarks/>
        public int Locale;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LocaleSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public CollateralId[] CollateralIds;
        
        /// <remarks/>
        public CustomProperties CustomProperties;
    }
}
