// Stand-in of the BI server's catalog service: answers ConsumerBICatalog's operations from the
// shared repository. A search is a plain substring match.
using System;
using System.Collections.Generic;
using System.Linq;
using BusinessObjects.DSWS.BICatalog;
using BusinessObjects.DSWS.BIPlatform.Constants;
using Desktop = BusinessObjects.DSWS.BIPlatform.Desktop;

namespace StandIn.WebServices
{
    public class CatalogService
    {
        readonly Store m_store;
        readonly Repository m_repository;

        public CatalogService(Store store)
        {
            m_store = store;
            m_repository = store.Repository;
        }

        class Request
        {
            public Store.Account User;
            public SortType[] Sort;
            public string[] Kinds, Rights, Properties;
            public InstanceRetrievalType Instances = InstanceRetrievalType.ALL;
        }

        static string KindOf(Desktop.InfoObject o)
        {
            if (o is Desktop.Folder || o is Desktop.FavoritesFolder || o is Desktop.Inbox) return "Folder";
            if (o is Desktop.Category || o is Desktop.PersonalCategory) return "Category";
            return "Document";
        }

        bool Shown(Desktop.InfoObject o, Request r)
        {
            if (r.Kinds != null && r.Kinds.Length > 0 && !r.Kinds.Contains(KindOf(o), StringComparer.OrdinalIgnoreCase)) return false;
            if (KindOf(o) != "Document") return true;
            return r.Instances == InstanceRetrievalType.ALL || o.Instance == (r.Instances == InstanceRetrievalType.INSTANCEONLY) || (!o.Instance && m_repository.Children(o.CUID).Any(i => i.Instance));
        }

        /// <summary>What an object holds: its children, and for a category the documents filed in it.</summary>
        IEnumerable<Desktop.InfoObject> Contents(Desktop.InfoObject o)
        {
            var children = m_repository.Children(o.CUID);
            if (KindOf(o) != "Category") return children;
            return children.Concat(m_repository.Objects.Values.Where(d => Categories(d).Contains(o.CUID)).OrderBy(d => d.ID));
        }

        static IEnumerable<string> Categories(Desktop.InfoObject o)
        {
            foreach (var name in new[] { "CorporateCategories", "PersonalCategories" })
            {
                var field = o.GetType().GetField(name);
                var values = field == null ? null : (string[])field.GetValue(o);
                foreach (var v in values ?? new string[0]) yield return v;
            }
        }

        BICatalogObject[] Tree(Desktop.InfoObject root, int depth, Request r)
        {
            var shown = Contents(root).Where(o => Shown(o, r)).ToList();
            return Sort(shown, r).Select(o =>
            {
                var item = Convert(o, r);
                if (depth > 1) item.Children = Tree(o, depth - 1, r);
                return item;
            }).ToArray();
        }

        IEnumerable<Desktop.InfoObject> Flat(Desktop.InfoObject root, int depth)
        {
            foreach (var o in Contents(root))
            {
                yield return o;
                if (depth > 1) foreach (var d in Flat(o, depth - 1)) yield return d;
            }
        }

        static IEnumerable<Desktop.InfoObject> Sort(IEnumerable<Desktop.InfoObject> objects, Request r)
        {
            IOrderedEnumerable<Desktop.InfoObject> ordered = null;
            foreach (var key in r.Sort ?? new SortType[0])
            {
                Func<Desktop.InfoObject, object> by;
                switch (key)
                {
                    case SortType.NAMEASC: case SortType.NAMEDESC: by = o => o.Name; break;
                    case SortType.AUTHORASC: case SortType.AUTHORDESC: by = o => o.Owner; break;
                    case SortType.DATEASC: case SortType.DATEDESC: by = o => o.CreationTime; break;
                    case SortType.UIDASC: case SortType.UIDDESC: by = o => o.CUID; break;
                    default: continue;
                }
                bool descending = key.ToString().EndsWith("DESC");
                ordered = ordered == null
                    ? (descending ? objects.OrderByDescending(by) : objects.OrderBy(by))
                    : (descending ? ordered.ThenByDescending(by) : ordered.ThenBy(by));
            }
            return ordered ?? objects;
        }

        BICatalogObject Convert(Desktop.InfoObject o, Request r)
        {
            BICatalogObject item;
            switch (KindOf(o))
            {
                case "Folder": item = new Folder(); break;
                case "Category": item = new Category(); break;
                default:
                    var mime = o.GetType().GetField("MimeType");
                    var lastInstance = m_repository.Children(o.CUID).LastOrDefault(i => i.Instance);
                    item = new Document
                    {
                        FileType = o.Kind,
                        MimeType = mime == null ? null : (string)mime.GetValue(o),
                        Instance = o.Instance,
                        InstanceStatus = o.Instance ? "Success" : null,
                        HasDocumentInstance = lastInstance != null,
                        LastSuccessfullInstance = lastInstance?.CUID,
                    };
                    break;
            }
            item.ObjectType = KindOf(o);
            item.UID = o.CUID;
            item.Name = o.Name;
            item.Author = o.Owner;
            item.Description = o.Description;
            item.Keywords = o.Keywords;
            item.CreationDate = o.CreationTime;
            if (r.Rights != null && r.Rights.Length > 0) item.ResourceRights = RightsOf(o, r.User, r.Rights);
            if (r.Properties != null && r.Properties.Length > 0) item.ObjectProperties = PropertiesOf(o).Where(p => r.Properties.Contains(p.Name)).ToArray();
            return item;
        }

        ResourceRight[] RightsOf(Desktop.InfoObject o, Store.Account user, IEnumerable<string> names)
        {
            return names.Select(n =>
            {
                var field = typeof(FixedCeRightIDs.Right).GetField(n.ToUpperInvariant());
                string id = field == null ? n : field.GetValue(null).ToString();
                return new ResourceRight { Name = n, Right = m_repository.Granted(o.CUID, user.CUID, id) };
            }).ToArray();
        }

        ObjectProperty[] PropertiesOf(Desktop.InfoObject o)
        {
            return new[]
            {
                new ObjectProperty { Name = "ID", Value = o.ID },
                new ObjectProperty { Name = "Kind", Value = o.Kind },
                new ObjectProperty { Name = "Owner", Value = o.Owner },
                new ObjectProperty { Name = "Size", Value = m_repository.Size(o) },
                new ObjectProperty { Name = "Keywords", Value = o.Keywords },
                new ObjectProperty { Name = "Description", Value = o.Description },
                new ObjectProperty { Name = "CreationTime", Value = o.CreationTime },
                new ObjectProperty { Name = "ParentUID", Value = o.ParentCUID },
            }.Where(p => p.Value != null).ToArray();
        }

        Desktop.InfoObject Root(string objectUID, string fallback)
        {
            return m_repository.Get(string.IsNullOrEmpty(objectUID) ? fallback : objectUID);
        }

        Request Ask(string session, SortType[] sort, string[] kinds, string[] rights, string[] properties, InstanceRetrievalType instances)
        {
            return new Request { User = m_store.Session(session).User, Sort = sort, Kinds = kinds, Rights = rights, Properties = properties, Instances = instances };
        }

        public BICatalogObject[] getCatalog(string session, string objectUID, int depth, SortType[] sort, string[] bicatalogObjectType, string[] resourceRightNames, string[] objectPropertyNames, InstanceRetrievalType instanceRetrievalType)
        {
            var r = Ask(session, sort, bicatalogObjectType, resourceRightNames, objectPropertyNames, instanceRetrievalType);
            return Tree(Root(objectUID, FixedCUIDs.RootFolder.FOLDERS), depth, r);
        }

        T[] List<T>(string session, string objectUID, string root, int depth, SortType[] sort, string[] rights, string[] properties, InstanceRetrievalType instances, string kind) where T : BICatalogObject
        {
            var r = Ask(session, sort, new[] { kind }, rights, properties, instances);
            var found = Flat(Root(objectUID, root), depth).Distinct().Where(o => Shown(o, r));
            return Sort(found, r).Select(o =>
            {
                var item = Convert(o, r);
                if (kind == "Category") item.Children = Contents(o).Where(d => KindOf(d) == "Document").Select(d => Convert(d, r)).ToArray();
                return (T)item;
            }).ToArray();
        }

        public Document[] getDocumentList(string session, string objectUID, int depth, SortType[] sort, string[] resourceRightNames, string[] objectPropertyNames, InstanceRetrievalType instanceRetrievalType)
        {
            return List<Document>(session, objectUID, FixedCUIDs.RootFolder.FOLDERS, depth, sort, resourceRightNames, objectPropertyNames, instanceRetrievalType, "Document");
        }

        public Folder[] getFolderList(string session, string objectUID, int depth, SortType[] sort, string[] resourceRightNames, string[] objectPropertyNames)
        {
            return List<Folder>(session, objectUID, FixedCUIDs.RootFolder.FOLDERS, depth, sort, resourceRightNames, objectPropertyNames, InstanceRetrievalType.ALL, "Folder");
        }

        public Category[] getCategoryList(string session, string objectUID, int depth, SortType[] sort, string[] resourceRightNames, string[] objectPropertyNames)
        {
            return List<Category>(session, objectUID, FixedCUIDs.RootFolder.CATEGORIES, depth, sort, resourceRightNames, objectPropertyNames, InstanceRetrievalType.ALL, "Category");
        }

        public BICatalogObject[] search(string session, SearchPattern searchPattern, SortType[] sort, string[] resourceRightNames, string[] objectPropertyNames, InstanceRetrievalType instanceRetrievalType)
        {
            var p = searchPattern as SimpleSearch ?? new SimpleSearch();
            var r = Ask(session, sort, p.ObjectType == null ? null : new[] { p.ObjectType }, resourceRightNames, objectPropertyNames, instanceRetrievalType);
            var scope = m_repository.Descendants(FixedCUIDs.RootFolder.FOLDERS).Concat(m_repository.Descendants(FixedCUIDs.RootFolder.CATEGORIES));
            var found = scope.Where(o => Shown(o, r)
                && (p.InName == null || (o.Name ?? "").IndexOf(p.InName, StringComparison.OrdinalIgnoreCase) >= 0)
                && (p.InAuthor == null || (o.Owner ?? "").IndexOf(p.InAuthor, StringComparison.OrdinalIgnoreCase) >= 0)
                && (!p.BeginDateSpecified || o.CreationTime >= p.BeginDate)
                && (!p.EndDateSpecified || o.CreationTime <= p.EndDate));
            return Sort(found, r).Select(o => Convert(o, r)).ToArray();
        }

        public ResourceRight[] getResourceRights(string session, string objectUID)
        {
            var user = m_store.Session(session).User;
            return RightsOf(m_repository.Get(objectUID), user, typeof(FixedCeRightIDs.Right).GetFields().Select(f => f.Name));
        }

        public ObjectProperty[] getObjectProperties(string session, string objectUID)
        {
            m_store.Session(session);
            return PropertiesOf(m_repository.Get(objectUID));
        }
    }
}
