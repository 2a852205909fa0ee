/*
 * Base type for the actions passed in getDocumentInformation's actions array. It has no members;
 * the XmlInclude list lets the XML serializer write and read each listed subclass wherever an
 * Action is declared.
 */
namespace BusinessObjects.DSWS.ReportEngine
{
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;

    [XmlInclude(typeof(Refresh)), XmlInclude(typeof(Close)), XmlInclude(typeof(UpdateTrackData)), XmlInclude(typeof(FillDataSourceParameterValues)), XmlInclude(typeof(EmbeddedAction)), XmlInclude(typeof(FillPrompts)), XmlInclude(typeof(FillDBLogons)), XmlInclude(typeof(FillPassword)), XmlInclude(typeof(FillQueryContexts)), XmlInclude(typeof(Drill)), XmlType(Namespace="http://reportengine.dsws.businessobjects.com/2005")]
    public class Action
    {
    }
}
