/*
 * Response body of getDocumentInformation and getDataSourceObjectLOV. It carries the document's
 * reports, current view, drill state, data providers, navigation map, prompts, query contexts,
 * logons and data source parameter values as elements. Facts about the document are carried as
 * attributes. Each named array is written as repeated sibling elements with no wrapper, and
 * IsNullable turns a null entry into a nil element.
 */
namespace BusinessObjects.DSWS.ReportEngine
{
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    using BusinessObjects.DSWS.DataSourceParameter;
    using BusinessObjects.DSWS.ReportEngine; 

    [XmlType(Namespace="http://reportengine.dsws.businessobjects.com/2005")]
    public class DocumentInformation
    {
        [XmlElement(IsNullable=true)]
        public ReportState CurrentReportState;
        [XmlElement("Reports", IsNullable=true)]
        public Report[] Reports;
        [XmlElement(IsNullable=true)]
        public View View;
        [XmlElement(IsNullable=true)]
        public DrillInfo DrillInfo;
        [XmlElement("DataProviderInfo", IsNullable=true)]
        public DataProviderInfo[] DataProviderInfo;
        [XmlElement("NavigationMap", IsNullable=true)]
        public NavigationNode[] NavigationMap;
        [XmlElement("ViewSupports", IsNullable=true)]
        public ViewSupport[] ViewSupports;
        [XmlElement("PromptInfo", IsNullable=true)]
        public PromptInfo[] PromptInfo;
        [XmlElement("QueryContexts", IsNullable=true)]
        public QueryContext[] QueryContexts;
        [XmlElement("DBLogonInfos", IsNullable=true)]
        public DBLogonInfo[] DBLogonInfos;
        [XmlAttribute]
        public string DocumentReference;
        [XmlAttribute]
        public string Name;
        [XmlAttribute]
        public string FileType;
        [XmlAttribute]
        public string MimeType;
        /// <summary>
        /// The four MustFill flags have no Specified partner, so they are always written and read
        /// as false when the attribute is absent.
        /// </summary>
        [XmlAttribute]
        public bool MustFillPassword;
        [XmlAttribute]
        public bool MustFillPrompts;
        [XmlAttribute]
        public bool MustFillQueryContexts;
        [XmlAttribute]
        public bool MustFillDBLogons;
        /// <summary>
        /// RefreshOnOpen and RefreshOnOpenSpecified follow the XmlSerializer Specified pattern. The
        /// attribute is written only when the flag is true, and after reading the flag is true only
        /// if the attribute was present, which tells an absent value apart from false.
        /// </summary>
        [XmlAttribute]
        public bool RefreshOnOpen;
        [XmlIgnore]
        public bool RefreshOnOpenSpecified;
        [XmlAttribute]
        public string Author;
        /// <summary>
        /// CreationDate has no Specified partner, so it is always written, and an absent attribute
        /// leaves DateTime.MinValue.
        /// </summary>
        [XmlAttribute]
        public DateTime CreationDate;
        [XmlAttribute]
        public bool Refreshable;
        [XmlAttribute]
        public bool ViewChunkable;
        /// <summary>
        /// ViewChunkable uses the same Specified pairing, and so does Drillable below.
        /// </summary>
        [XmlIgnore]
        public bool ViewChunkableSpecified;
        [XmlAttribute]
        public bool Drillable;
        [XmlIgnore]
        public bool DrillableSpecified;
        /// <summary>
        /// TrackData and DataSourceParameterValuesRequired sit in a second namespace. The parameter
        /// values below use a third namespace that belongs to the DataSourceParameter types.
        /// </summary>
        [XmlElement(Namespace="http://reportengine.dsws.businessobjects.com/2007/06/01", IsNullable=true)]
        public TrackData TrackData;
        [XmlAttribute(Form=XmlSchemaForm.Qualified, Namespace="http://reportengine.dsws.businessobjects.com/2007/06/01")]
        public bool DataSourceParameterValuesRequired;
        [XmlElement("DataSourceParameterValues", IsNullable=true, Namespace="http://datasourceparameter.businessobjects.com/2007/06/01")]
        public DataSourceParameterValue[] DataSourceParameterValues;
    }
}
