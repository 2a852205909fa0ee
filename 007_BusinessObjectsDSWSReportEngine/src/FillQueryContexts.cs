/*
 * Action that answers query contexts, one FillQueryContextList element per context, with a nil
 * element for each null entry.
 */
namespace BusinessObjects.DSWS.ReportEngine
{
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;

    [XmlType(Namespace="http://reportengine.dsws.businessobjects.com/2005")]
    public class FillQueryContexts : Action
    {
        [XmlElement("FillQueryContextList", IsNullable=true)]
        public FillQueryContext[] FillQueryContextList;
    }
}
