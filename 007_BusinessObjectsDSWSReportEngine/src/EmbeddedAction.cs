/*
 * An Action carried as a single string attribute. Serializable also permits runtime serialization
 * of it outside XML.
 */
namespace BusinessObjects.DSWS.ReportEngine
{
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;

    [Serializable, XmlType(Namespace="http://reportengine.dsws.businessobjects.com/2005")]
    public class EmbeddedAction : Action
    {
        [XmlAttribute]
        public string ActionString;
    }
}
