/*
 * Action that supplies database logons as repeated FillDBLogonList elements, with a nil element
 * for each null entry.
 */
namespace BusinessObjects.DSWS.ReportEngine
{
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;

    [XmlType(Namespace="http://reportengine.dsws.businessobjects.com/2005")]
    public class FillDBLogons : Action
    {
        [XmlElement("FillDBLogonList", IsNullable=true)]
        public FillDBLogon[] FillDBLogonList;
    }
}
