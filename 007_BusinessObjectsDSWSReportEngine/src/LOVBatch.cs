/*
 * Holds one batch index as an int attribute, which is always written.
 */
namespace BusinessObjects.DSWS.ReportEngine
{
    using System.Xml.Serialization;

    [XmlType(Namespace="http://reportengine.dsws.businessobjects.com/2005")]
    public class LOVBatch
    {
        [XmlAttribute]
        public int Index;
    }
}
