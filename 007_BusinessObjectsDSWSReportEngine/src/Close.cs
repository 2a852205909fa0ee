/*
 * An Action with no fields, so in an actions array only its xsi:type identifies it.
 */
namespace BusinessObjects.DSWS.ReportEngine
{
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;

    [XmlType(Namespace="http://reportengine.dsws.businessobjects.com/2005")]
    public class Close : Action
    {
    }
}
