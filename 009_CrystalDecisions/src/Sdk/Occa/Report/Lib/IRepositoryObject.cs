/*
 * Connection state, disconnect and refresh for an object tied to a repository.
 */
namespace CrystalDecisions.Sdk.Occa.Report.Lib
{
    using CrystalDecisions.XML.Serialization;

    public interface IRepositoryObject
    {
        bool Connected { get; }

        void Disconnect();

        void Refresh();
    }
}
