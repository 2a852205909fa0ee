// Stand-in of the BI server: the documents that the query service and the report engine share
// (their data providers, prompt answers, drill bar and navigation), and the universes read from
// universes.xml. No query is evaluated: a refreshed provider lists the values its objects list.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using BusinessObjects.DataSource;
using BusinessObjects.DSWS.BIPlatform.Constants;
using BusinessObjects.Query;

namespace StandIn.WebServices
{
    [XmlRoot("Universes")]
    public class UniverseFile
    {
        [XmlElement("Universe")]
        public UniverseEntry[] Universes;
    }

    public class UniverseEntry
    {
        [XmlElement(Namespace = "http://datasource.businessobjects.com/2005")]
        public DataSourceSpecification DataSourceSpecification;

        [XmlElement("Lov")]
        public UniverseLov[] Lovs;
    }

    public class UniverseLov
    {
        [XmlAttribute]
        public string Key;

        [XmlElement("Value")]
        public string[] Values;
    }

    public class Documents
    {
        public const int LinesPerPage = 8;

        public class Provider
        {
            public string UID, Name, DataSourceUID;
            public QuerySpecification Query;
            public DateTime RefreshDate;
            public bool Refreshed;
        }

        public class Document
        {
            public string Name, Author;
            public int Id, Version, Page = 1, ViewCursor;
            public string Report;
            public bool Closed;
            public readonly List<Provider> Providers = new List<Provider>();
            public readonly Dictionary<string, BusinessObjects.DSWS.ReportEngine.PromptValue[]> Answers = new Dictionary<string, BusinessObjects.DSWS.ReportEngine.PromptValue[]>();
            public readonly Dictionary<string, string[]> QueryContexts = new Dictionary<string, string[]>();
            public readonly Dictionary<string, BusinessObjects.DSWS.ReportEngine.FillDBLogon> DBLogons = new Dictionary<string, BusinessObjects.DSWS.ReportEngine.FillDBLogon>();
            public readonly Dictionary<string, BusinessObjects.DSWS.DataSourceParameter.DataSourceParameterValue> ParameterValues = new Dictionary<string, BusinessObjects.DSWS.DataSourceParameter.DataSourceParameterValue>();
            public string Password;
            public readonly List<string> DrillBar = new List<string>();
            public BusinessObjects.DSWS.ReportEngine.TrackData TrackData;
            public string Reference { get { return "DOC" + Id + "-" + Version; } }
        }

        public readonly Dictionary<string, UniverseEntry> Universes = new Dictionary<string, UniverseEntry>();
        readonly Dictionary<string, Document> m_byReference = new Dictionary<string, Document>();
        readonly Store m_store;

        public Documents(Store store)
        {
            m_store = store;
            string file = Path.Combine(Path.GetDirectoryName(new Uri(typeof(Documents).Assembly.CodeBase).LocalPath), "universes.xml");
            var universes = (UniverseFile)new XmlSerializer(typeof(UniverseFile)).Deserialize(File.OpenRead(file));
            foreach (var u in universes.Universes)
            {
                var spec = u.DataSourceSpecification;
                Universes[spec.UID] = u;
                store.Repository.Add(new BusinessObjects.DSWS.BIPlatform.Desktop.Universe { Name = spec.Name, CUID = spec.UID, Description = spec.Description }, FixedCUIDs.RootFolder.UNIVERSES, null);
            }
        }

        public UniverseEntry Universe(string uid)
        {
            if (uid == null || !Universes.TryGetValue(uid, out var universe)) throw new Fault("00501", "No data source " + uid);
            return universe;
        }

        public string[] Values(string dataSourceUID, string objectKey)
        {
            var lov = Universe(dataSourceUID).Lovs?.FirstOrDefault(l => l.Key == objectKey);
            if (lov == null) throw new Fault("00502", "No object " + objectKey + " in " + dataSourceUID);
            return lov.Values ?? new string[0];
        }

        public Document Create(string name, string author)
        {
            var doc = new Document { Id = m_store.NextId(), Name = name, Author = author };
            m_byReference[doc.Reference] = doc;
            return doc;
        }

        /// <summary>The document a reference names: one this store made, or a repository object by CUID.</summary>
        public Document Open(string reference)
        {
            if (reference != null && m_byReference.TryGetValue(reference, out var doc))
            {
                if (doc.Closed) throw new Fault("00503", "Document " + reference + " is closed.");
                return doc;
            }
            if (reference != null && m_store.Repository.Objects.TryGetValue(reference, out var o))
            {
                doc = Create(o.Name, o.Owner);
                m_byReference[reference] = doc;
                return doc;
            }
            throw new Fault("00504", "Unknown document reference " + reference);
        }

        /// <summary>A changed state gets a new reference; the old ones still name the document.</summary>
        public void Changed(Document doc)
        {
            doc.Version++;
            m_byReference[doc.Reference] = doc;
        }

        public Provider FindProvider(Document doc, string uid)
        {
            var provider = doc.Providers.FirstOrDefault(p => p.UID == uid);
            if (provider == null) throw new Fault("00505", "No data provider " + uid + " in " + doc.Name);
            return provider;
        }

        /// <summary>The Prompt operands of a query, wherever its conditions hold them.</summary>
        public static IEnumerable<KeyValuePair<Prompt, QueryObject>> Prompts(QueryBase query)
        {
            if (query is CombinedQuery combined)
                return (combined.Queries ?? new QueryBase[0]).SelectMany(Prompts);
            var q = query as Query;
            return q == null ? Enumerable.Empty<KeyValuePair<Prompt, QueryObject>>() : Prompts(q.QueryCondition);
        }

        static IEnumerable<KeyValuePair<Prompt, QueryObject>> Prompts(ConditionBase condition)
        {
            if (condition is QueryCondition group)
                return (group.Item ?? new ConditionBase[0]).SelectMany(Prompts);
            if (condition is Filter filter)
                return (filter.Operand ?? new Operand[0]).OfType<Prompt>().Select(p => new KeyValuePair<Prompt, QueryObject>(p, filter.FilteredObject));
            return Enumerable.Empty<KeyValuePair<Prompt, QueryObject>>();
        }

        public IEnumerable<Prompt> Unanswered(Document doc)
        {
            return doc.Providers.SelectMany(p => Prompts(p.Query?.QueryBase)).Select(p => p.Key).Where(p => !doc.Answers.ContainsKey(p.Question));
        }

        /// <summary>The reports of a document: one per data provider, or one named after it.</summary>
        public static string[] Reports(Document doc)
        {
            return doc.Providers.Count == 0 ? new[] { doc.Name } : doc.Providers.Select(p => p.Name).ToArray();
        }

        public string[] Lines(Document doc)
        {
            string report = doc.Report ?? Reports(doc)[0];
            var lines = new List<string> { "Document: " + doc.Name, "Report: " + report, "Image: " + Image(doc, report) };
            if (doc.DrillBar.Count > 0) lines.Add("Drill bar: " + string.Join(", ", doc.DrillBar));
            foreach (var answer in doc.Answers) lines.Add("Prompt " + answer.Key + ": " + string.Join(", ", answer.Value.Select(Text)));
            foreach (var p in doc.Providers.Where(p => doc.Report == null || p.Name == doc.Report))
            {
                var query = p.Query?.QueryBase as Query;
                var objects = query?.QueryResult ?? new QueryObject[0];
                lines.Add("Query " + p.Name + " on " + Universe(p.DataSourceUID).DataSourceSpecification.Name + ": " + string.Join(", ", objects.Select(o => o.Name)));
                if (!p.Refreshed) continue;
                var columns = Columns(p);
                int rows = columns.Count == 0 ? 0 : columns.Max(c => c.Length);
                // Row r sets the r-th value of each object's list side by side and pads shorter
                // lists with blanks. For example, lists of 3 and 5 values give 5 rows, and the
                // last 2 have an empty first cell. So these rows are not the records a real
                // refresh would fetch from the database.
                for (int r = 0; r < rows; r++) lines.Add(string.Join(" | ", columns.Select(c => r < c.Length ? c[r] : "")));
            }
            return lines.ToArray();
        }

        /// <summary>The values of each object a provider's query lists, one column each.</summary>
        public List<string[]> Columns(Provider p)
        {
            return ((p.Query?.QueryBase as Query)?.QueryResult ?? new QueryObject[0]).Select(o => Values(p.DataSourceUID, o.Key)).ToList();
        }

        /// <summary>A prompt answer as the view shows it: a discrete value, or a range start..end.</summary>
        public static string Text(BusinessObjects.DSWS.ReportEngine.PromptValue value)
        {
            var range = value as BusinessObjects.DSWS.ReportEngine.RangePromptValue;
            return range == null ? ((BusinessObjects.DSWS.ReportEngine.DiscretePromptValue)value).Value : range.StartValue + ".." + range.EndValue;
        }

        public static string Image(Document doc, string report) { return "chart-" + doc.Id + "-" + report.Replace(' ', '_') + ".png"; }

        public int PageCount(Document doc) { return Math.Max(1, (Lines(doc).Length + LinesPerPage - 1) / LinesPerPage); }

        public string Page(Document doc)
        {
            var lines = Lines(doc);
            return "Page " + doc.Page + "/" + PageCount(doc) + "\n" + string.Join("\n", lines.Skip((doc.Page - 1) * LinesPerPage).Take(LinesPerPage));
        }
    }
}
