/*
 * Base rowset description: an XML-serializable rowset type and report name.
 */
namespace CrystalDecisions.FenraBex.Clients.Lov
{
    using CrystalDecisions.XML.Serialization;

    public interface IRowsetDescription : IXMLSerializable
    {
        IRowsetDescription_Constants.RowsetType RowsetType
        {
            get;
        }
        string ReportName
        {
            get;
        }
    }
}
