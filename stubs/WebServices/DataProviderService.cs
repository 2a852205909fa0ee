// Stand-in of the BI server's query service: answers ConsumerQueryService's operations from the
// universes and the shared documents. No query is evaluated.
using System;
using System.Linq;
using BusinessObjects.DataSource;
using BusinessObjects.DSWS.QueryService;
using BusinessObjects.Query;
using BusinessObjects.DSWS.BIPlatform.Constants;

namespace StandIn.WebServices
{
    public class DataProviderService
    {
        readonly Store m_store;
        readonly Documents m_documents;

        public DataProviderService(Store store, Documents documents)
        {
            m_store = store;
            m_documents = documents;
        }

        public DataSource[] getDataSourceList(string session)
        {
            m_store.Session(session);
            return m_store.Repository.Children(FixedCUIDs.RootFolder.UNIVERSES).Where(u => m_documents.Universes.ContainsKey(u.CUID)).Select(u => new DataSource
            {
                UID = u.CUID, Name = u.Name, Description = u.Description,
                ParentFolderUID = FixedCUIDs.RootFolder.UNIVERSES, ParentFolderName = "Universes",
            }).ToArray();
        }

        public DataSourceSpecification getDataSource(string session, string dataSourceUID)
        {
            m_store.Session(session);
            return m_documents.Universe(dataSourceUID).DataSourceSpecification;
        }

        DataProviderInformation Info(Documents.Document doc, Documents.Provider p, bool includeQuery)
        {
            // RowCount is not a count of rows a database returned, as it is in the real service,
            // which runs the query. Here it is the length of the longest list of values among the
            // query's objects once the provider is marked refreshed, and 0 before that.
            // Refreshable is always true.
            return new DataProviderInformation
            {
                UID = p.UID, Name = p.Name, DataSourceUID = p.DataSourceUID, DocumentReference = doc.Reference,
                QuerySpecification = includeQuery ? p.Query : null,
                RefreshDate = p.RefreshDate, Refreshable = true,
                RowCount = p.Refreshed ? m_documents.Columns(p).Select(c => c.Length).DefaultIfEmpty().Max() : 0,
            };
        }

        void Check(string dataSourceUID, QuerySpecification query)
        {
            var keys = new System.Collections.Generic.HashSet<string>((m_documents.Universe(dataSourceUID).Lovs ?? new UniverseLov[0]).Select(l => l.Key));
            foreach (var o in (query?.QueryBase as Query)?.QueryResult ?? new QueryObject[0])
                if (!keys.Contains(o.Key)) throw new Fault("00502", "No object " + o.Key + " in " + dataSourceUID);
        }

        public DataProviderInformation createDataProvider(string session, string dataSourceUID, QuerySpecification querySpecification, ReturnProperties returnProperties, InputProperties inputProperties)
        {
            var user = m_store.Session(session).User;
            Check(dataSourceUID, querySpecification);
            var doc = m_documents.Create("Document " + m_store.NextId(), user.Name);
            var provider = new Documents.Provider
            {
                UID = "DP" + (doc.Providers.Count + 1),
                Name = querySpecification?.Name ?? "Query " + (doc.Providers.Count + 1),
                DataSourceUID = dataSourceUID,
                Query = querySpecification,
            };
            doc.Providers.Add(provider);
            return Info(doc, provider, returnProperties != null && returnProperties.IncludeQuerySpecification);
        }

        public DataProviderInformation[] getDataProviderList(string session, string documentReference, bool includeQuerySpecification)
        {
            m_store.Session(session);
            var doc = m_documents.Open(documentReference);
            return doc.Providers.Select(p => Info(doc, p, includeQuerySpecification)).ToArray();
        }

        public DataProviderInformation getDataProviderInformation(string session, string documentReference, string dataProviderUID, bool includeQuerySpecification)
        {
            m_store.Session(session);
            var doc = m_documents.Open(documentReference);
            return Info(doc, m_documents.FindProvider(doc, dataProviderUID), includeQuerySpecification);
        }

        public DataProviderInformation modifyDataProvider(string session, string documentReference, string dataProviderUID, string dataSourceUID, QuerySpecification querySpecification, ReturnProperties returnProperties, InputProperties inputProperties)
        {
            m_store.Session(session);
            var doc = m_documents.Open(documentReference);
            var provider = m_documents.FindProvider(doc, dataProviderUID);
            string source = dataSourceUID ?? provider.DataSourceUID;
            Check(source, querySpecification);
            provider.DataSourceUID = source;
            provider.Query = querySpecification;
            provider.Refreshed = false;
            if (querySpecification?.Name != null)
            {
                if (doc.Report == provider.Name) doc.Report = querySpecification.Name;
                provider.Name = querySpecification.Name;
            }
            m_documents.Changed(doc);
            return Info(doc, provider, returnProperties != null && returnProperties.IncludeQuerySpecification);
        }

        public string deleteDataProvider(string session, string documentReference, string dataProviderUID)
        {
            m_store.Session(session);
            var doc = m_documents.Open(documentReference);
            var provider = m_documents.FindProvider(doc, dataProviderUID);
            doc.Providers.Remove(provider);
            if (doc.Report == provider.Name)
            {
                doc.Report = null;
                doc.Page = 1;
            }
            m_documents.Changed(doc);
            return doc.Reference;
        }
    }
}
