/*
 * Declares read-only options for one list-of-values fetch: a filter expression and four flags. The
 * options are XML-serializable, so they can be carried inside an ILOVRowsetDescription.
 */
namespace CrystalDecisions.FenraBex.Clients.Lov
{
    using CrystalDecisions.XML.Serialization;


    public interface ILOVDataFetchOptions : IXMLSerializable
    {
        ILOVDataFetchOptions_Constants.ILOVFilterExpression FilterExpression
        {
            get;
        }

        bool CaseInsensitive
        {
            get;
        }

        bool FetchLiveData
        {
            get;
        }

        bool IgnorePrerequisites
        {
            get;
        }

        bool DelegatedSearch
        {
            get;
        }
    }
}
