/*
 * Describes one data provider of a document, with every field written as an XML attribute.
 */
namespace BusinessObjects.DSWS.ReportEngine
{
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;

    [XmlType(Namespace="http://reportengine.dsws.businessobjects.com/2005")]
    public class DataProviderInfo
    {
        [XmlAttribute]
        public string ID;
        [XmlAttribute]
        public string Name;
        [XmlAttribute]
        public DateTime RefreshDate;
        [XmlAttribute]
        public int RefreshDuration;
        /// <summary>
        /// Refreshable is a qualified attribute in a second namespace, so it is written with a
        /// prefix; the other attributes are unqualified. None of the value-type fields has a
        /// Specified partner.
        /// </summary>
        [XmlAttribute(Form=XmlSchemaForm.Qualified, Namespace="http://reportengine.dsws.businessobjects.com/2007/06/01")]
        public bool Refreshable;
    }
}
