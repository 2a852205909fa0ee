/*
 * Action that asks the server to drill. DrillPath gives the block and the objects involved, and
 * ModifyDrillBar changes the drill bar.
 */
namespace BusinessObjects.DSWS.ReportEngine
{
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;

    [XmlType(Namespace="http://reportengine.dsws.businessobjects.com/2005")]
    public class Drill : Action
    {
        /// <summary>
        /// ActiveDrill and Snapshot have no Specified partner, so both are always sent, as false
        /// when unset.
        /// </summary>
        [XmlAttribute]
        public bool ActiveDrill;
        [XmlAttribute]
        public bool Snapshot;
        [XmlElement(IsNullable=true)]
        public DrillPath DrillPath;
        /// <summary>
        /// ModifyDrillBar is read and written in a second namespace.
        /// </summary>
        [XmlElement(IsNullable=true, Namespace="http://reportengine.dsws.businessobjects.com/2007/06/01")]
        public ModifyDrillBar ModifyDrillBar;
    }
}
