// Stand-in of the BI server's office-document service: answers ConsumerLiveOffice's operations.
// No report engine is rebuilt: a cached document is a repository object, and its pages are a plain
// text rendering of that object, its file and the state the calls stored. The XML strings the
// calls carry are kept and returned as opaque text.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using BusinessObjects.DSWS.BIPlatform.Constants;
using BusinessObjects.DSWS.LiveOffice;

namespace StandIn.WebServices
{
    public class LiveOfficeService
    {
        public const int LinesPerPage = 10, PieceSize = 200;

        class Cached
        {
            public string Reference, Cuid, Session, View, Logons, Drill;
            public int Refreshes;
            public readonly Dictionary<string, string> Parameters = new Dictionary<string, string>();
        }

        readonly Store m_store;
        readonly Repository m_repository;
        readonly Dictionary<string, Cached> m_cache = new Dictionary<string, Cached>();
        readonly Dictionary<string, string> m_fields = new Dictionary<string, string>();
        readonly Dictionary<string, Queue<ResultInfo>> m_pending = new Dictionary<string, Queue<ResultInfo>>();
        readonly Dictionary<string, int> m_viewingLocales = new Dictionary<string, int>();

        public LiveOfficeService(Store store)
        {
            m_store = store;
            m_repository = store.Repository;
        }

        Cached Doc(string session, string reference)
        {
            m_store.Session(session);
            if (reference == null || !m_cache.TryGetValue(reference, out var doc) || doc.Session != session)
                throw new Fault("00401", "Document reference " + reference + " is not open.");
            return doc;
        }

        string[] Lines(Cached doc)
        {
            var o = m_repository.Get(doc.Cuid);
            var lines = new List<string> { "Document: " + o.Name, "Kind: " + o.Kind, "Owner: " + o.Owner, "View: " + doc.View, "Refreshed: " + doc.Refreshes };
            if (doc.Logons != null) lines.Add("Logon: " + doc.Logons);
            if (doc.Drill != null) lines.Add("Drill: " + doc.Drill);
            lines.AddRange(doc.Parameters.Select(p => "Parameter " + p.Key + " = " + p.Value));
            if (m_repository.Files.TryGetValue(o.CUID, out var files) && files.Count > 0)
                lines.AddRange(Encoding.UTF8.GetString(files[0]).Split(new[] { "\r\n", "\n" }, StringSplitOptions.None).Where(l => l.Length > 0));
            return lines.ToArray();
        }

        int PageCount(Cached doc) { return (Lines(doc).Length + LinesPerPage - 1) / LinesPerPage; }

        string Page(Cached doc, int page) { return string.Join("\n", Lines(doc).Skip((page - 1) * LinesPerPage).Take(LinesPerPage)); }

        /// <summary>The text of an opaque request: its content without the markup.</summary>
        static string Text(string xml) { return Regex.Replace(xml ?? "", "<[^>]*>", "").Trim(); }

        static int Number(string xml, int fallback)
        {
            // The real server reads the page request as structured XML. Here the markup is
            // stripped and the first run of digits in the remaining text is taken as the page
            // number, with the fallback used when there is none.
            var m = Regex.Match(Text(xml), @"\d+");
            return m.Success ? int.Parse(m.Value) : fallback;
        }

        ResultInfo Result(Cached doc, string text)
        {
            return new ResultInfo { DocumentReference = doc.Reference, ConnectionDocRef = doc.Cuid, Result = text, Type = ResultType.RESULTDATA };
        }

        // ---- cache ----

        public ResultInfo lookupCacheWithViewState(string sessionID, string documentReference, string liveObjectDocInfo, string kind, string viewDocXML, string options)
        {
            m_store.Session(sessionID);
            if (documentReference != null && m_cache.TryGetValue(documentReference, out var found) && found.Session == sessionID)
            {
                if (viewDocXML != null) found.View = viewDocXML;
                return Result(found, Page(found, 1));
            }
            var o = m_repository.Get(liveObjectDocInfo);
            if (kind != null && !string.Equals(kind, o.Kind, StringComparison.OrdinalIgnoreCase))
                throw new Fault("00402", o.Name + " is a " + o.Kind + ", not a " + kind + ".");
            var doc = new Cached { Reference = "LO" + m_store.NextId(), Cuid = o.CUID, Session = sessionID, View = viewDocXML };
            m_cache[doc.Reference] = doc;
            return Result(doc, Page(doc, 1));
        }

        public ResultInfo returnToCacheWithViewState(string sessionID, string documentReference, string liveObjectCacheKey, string liveobjectDocRef, string viewDocXML)
        {
            var doc = Doc(sessionID, liveobjectDocRef ?? documentReference);
            doc.View = viewDocXML;
            return Result(doc, liveObjectCacheKey);
        }

        public void closeDocument(string sessionID, string documentReference)
        {
            Doc(sessionID, documentReference);
            m_cache.Remove(documentReference);
        }

        public void clearConnections(string sessionID)
        {
            m_store.Session(sessionID);
            foreach (var key in m_cache.Where(c => c.Value.Session == sessionID).Select(c => c.Key).ToList()) m_cache.Remove(key);
        }

        // ---- viewing ----

        public string getPage(string sessionID, string CacheDocRef, string pageRequestContextXML)
        {
            var doc = Doc(sessionID, CacheDocRef);
            int page = Number(pageRequestContextXML, 1);
            if (page < 1 || page > PageCount(doc)) throw new Fault("00403", "No page " + page + ".");
            return Page(doc, page);
        }

        public int getLastPageNumber(string sessionID, string CacheDocRef, string requestContextXML) { return PageCount(Doc(sessionID, CacheDocRef)); }

        public string getReportInfo(string sessionID, string CacheDocRef, string requestContextXML)
        {
            var doc = Doc(sessionID, CacheDocRef);
            var o = m_repository.Get(doc.Cuid);
            return "<ReportInfo Name=\"" + o.Name + "\" Kind=\"" + o.Kind + "\" Pages=\"" + PageCount(doc) + "\" Refreshed=\"" + doc.Refreshes + "\"/>";
        }

        /// <summary>The page holding the first line that contains the text, or -1.</summary>
        int Find(Cached doc, Func<string, bool> match)
        {
            var lines = Lines(doc);
            for (int i = 0; i < lines.Length; i++) if (match(lines[i])) return i / LinesPerPage + 1;
            return -1;
        }

        public int findText(string sessionID, string CacheDocRef, string findTextRequestContextXML)
        {
            string text = Text(findTextRequestContextXML);
            return Find(Doc(sessionID, CacheDocRef), l => l.IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0);
        }

        public int findGroup(string sessionID, string CacheDocRef, string findGroupRequestContextXML)
        {
            string group = Text(findGroupRequestContextXML);
            return Find(Doc(sessionID, CacheDocRef), l => l.StartsWith("Group: ") && l.Substring(7) == group);
        }

        public string getTotaller(string sessionID, string CacheDocRef, string totallerRequestContextXML)
        {
            var lines = Lines(Doc(sessionID, CacheDocRef));
            return string.Join("\n", lines.Where(l => l.StartsWith("Group: ")).Select(l => l.Substring(7)).Distinct());
        }

        public string drillGraph(string sessionID, string CacheDocRef, string drillDownRequestContextXML)
        {
            var doc = Doc(sessionID, CacheDocRef);
            doc.Drill = Text(drillDownRequestContextXML);
            return Page(doc, 1);
        }

        public string browseFieldValues(string sessionID, string CacheDocRef, string fieldContextXML, int cLimit)
        {
            string field = Text(fieldContextXML) + ": ";
            var values = Lines(Doc(sessionID, CacheDocRef)).Where(l => l.StartsWith(field)).Select(l => l.Substring(field.Length)).Distinct();
            return string.Join("\n", cLimit > 0 ? values.Take(cLimit) : values);
        }

        public void refresh(string sessionID, string CacheDocRef) { Doc(sessionID, CacheDocRef).Refreshes++; }

        public bool hasSavedData(string sessionID, string CacheDocRef)
        {
            var doc = Doc(sessionID, CacheDocRef);
            return doc.Refreshes > 0 || m_repository.Files.ContainsKey(doc.Cuid);
        }

        public void logonDatabases(string sessionID, string CacheDocRef, string connectionInfosXML) { Doc(sessionID, CacheDocRef).Logons = connectionInfosXML; }

        public ResultInfo getDrillDownGroupPath(string sessionID, string documentReference, int rowIndex, string viewDocXML)
        {
            var doc = Doc(sessionID, documentReference);
            var lines = Lines(doc);
            if (rowIndex < 0 || rowIndex >= lines.Length) throw new Fault("00404", "No row " + rowIndex + ".");
            var groups = lines.Take(rowIndex + 1).Where(l => l.StartsWith("Group: ")).Select(l => l.Substring(7)).Reverse();
            return Result(doc, string.Join("/", groups));
        }

        // ---- prompting: each document's parameter-field XML ----

        string Fields(string session, string document)
        {
            m_store.Session(session);
            m_repository.Get(document);
            return m_fields.TryGetValue(document, out var xml) ? xml : "<ParameterFields/>";
        }

        public string getPromptDatabaseLogOnInfos(string sessionID, string CRDocRef, string promptingRequestInfoXML)
        {
            Fields(sessionID, CRDocRef);
            return m_cache.Values.Where(c => c.Cuid == CRDocRef && c.Logons != null).Select(c => c.Logons).LastOrDefault() ?? "<ConnectionInfos/>";
        }

        public string getPromptParameterFields(string sessionID, string CRDocRef, string promptingRequestInfoXML) { return Fields(sessionID, CRDocRef); }

        public string getParamPromptingInfo(string sessionID, string CRDocRef, string promptingRequestInfoXML) { return Fields(sessionID, CRDocRef); }

        public string getParamPromptingInfo2(string sessionID, string CRDocRef, string reportStateInfoXML, string fieldsXML, string optionsXML)
        {
            return fieldsXML ?? Fields(sessionID, CRDocRef);
        }

        public void setParameterFieldCurrentValues(string sessionID, string CRDocRef, string fieldsXML)
        {
            Fields(sessionID, CRDocRef);
            m_fields[CRDocRef] = fieldsXML;
        }

        public string resolveParamPromptingResult(string sessionID, string CRDocRef, string promptingRequestInfo, string resolveUnits)
        {
            Fields(sessionID, CRDocRef);
            return m_fields[CRDocRef] = resolveUnits;
        }

        public string processPrompting(string sessionID, string CRDocRef, string IPromptingFeedbackXML)
        {
            Fields(sessionID, CRDocRef);
            return m_fields[CRDocRef] = IPromptingFeedbackXML;
        }

        public string startPrompting(string sessionID, string CRDocRef, string IPromptingUnitsXML, string IPromptingInfoProviderXML, string IPromptingOptionXML)
        {
            Fields(sessionID, CRDocRef);
            return m_fields[CRDocRef] = IPromptingUnitsXML;
        }

        public string getCRDefinition(string sessionID, string CRDocRef, CRDefinitionEnum crDefinitionOption)
        {
            string fields = Fields(sessionID, CRDocRef);
            switch (crDefinitionOption)
            {
                case CRDefinitionEnum.RETRIEVECRDATADEFINITION: return fields;
                case CRDefinitionEnum.RETRIEVECRREPORTDEFINITION: return "<ReportDefinition Name=\"" + m_repository.Get(CRDocRef).Name + "\"/>";
                default: return m_repository.Files.TryGetValue(CRDocRef, out var files) ? Convert.ToBase64String(files[0]) : "";
            }
        }

        // ---- view data ----

        static string Gzip(string text)
        {
            var output = new MemoryStream();
            using (var gzip = new GZipStream(output, CompressionMode.Compress)) { var bytes = Encoding.UTF8.GetBytes(text); gzip.Write(bytes, 0, bytes.Length); }
            return Convert.ToBase64String(output.ToArray());
        }

        static IEnumerable<string> Pieces(string text)
        {
            for (int i = 0; i < text.Length || i == 0; i += PieceSize) yield return text.Substring(i, Math.Min(PieceSize, text.Length - i));
        }

        /// <summary>
        /// The first reply holds the first piece of each view; every later reply one more piece,
        /// until the last one clears MoreDataToFetch. Each piece is gzipped on its own.
        /// </summary>
        public ResultInfo[] retrieveLiveOfficeViewData(string sessionID, string documentReference, string[] viewDocXML, string optionXML)
        {
            var doc = Doc(sessionID, documentReference);
            string key = sessionID + "|" + documentReference;
            if (viewDocXML == null)
            {
                if (!m_pending.TryGetValue(key, out var queue) || queue.Count == 0) throw new Fault("00405", "No view data left to fetch.");
                var next = queue.Dequeue();
                next.MoreDataToFetch = queue.Count > 0;
                return new[] { next };
            }
            var first = new List<ResultInfo>();
            var rest = new Queue<ResultInfo>();
            for (int v = 0; v < viewDocXML.Length; v++)
            {
                string data = string.Join("\n", Lines(doc).Select(l => Text(viewDocXML[v]) + "|" + l));
                var pieces = Pieces(data).Select(p => new ResultInfo { DocumentReference = doc.Reference, Result = Gzip(p), ResultGZiped = true, CurrentResultIndex = v, Type = ResultType.RESULTDATA }).ToList();
                first.Add(pieces[0]);
                foreach (var p in pieces.Skip(1)) rest.Enqueue(p);
            }
            m_pending[key] = rest;
            if (first.Count > 0) first[first.Count - 1].MoreDataToFetch = rest.Count > 0;
            return first.ToArray();
        }

        public string refreshViewData(string sessionID, string documentReference, string addinID, int connectionID, int viewID, ParameterRangeValues[] parameterRangeValues)
        {
            var doc = Doc(sessionID, documentReference);
            foreach (var p in parameterRangeValues ?? new ParameterRangeValues[0])
                doc.Parameters[p.Name] = string.Join(",", (p.Values ?? new object[0]).Select(v => v == null ? "" : Convert.ToString(v, CultureInfo.InvariantCulture)));
            doc.Refreshes++;
            return string.Join("\n", Lines(doc));
        }

        public string getDocumentMissingInfo(string sessionID, string documentReference, string viewDocXML)
        {
            var doc = Doc(sessionID, documentReference);
            return string.Join(",", doc.Parameters.Where(p => p.Value.Length == 0).Select(p => p.Key));
        }

        public string[] getWebiUniqueRefsFromTempURefs(string sessionID, string documentReference, string[] webiTempPartURefs)
        {
            var doc = Doc(sessionID, documentReference);
            return (webiTempPartURefs ?? new string[0]).Select(r => doc.Cuid + ":" + r).ToArray();
        }

        // ---- repository search, rights and locales ----

        public SearchResult search(string sessionID, string query, bool getCuids, int pageIndex, int pageSize, string[] topics)
        {
            m_store.Session(sessionID);
            var found = m_repository.Objects.Values
                .Where(o => o.Name != null && o.Name.IndexOf(query ?? "", StringComparison.OrdinalIgnoreCase) >= 0)
                .Where(o => topics == null || topics.Length == 0 || topics.Contains(o.Kind, StringComparer.OrdinalIgnoreCase))
                .OrderBy(o => o.Name).ToList();
            var page = pageSize > 0 ? found.Skip(pageIndex * pageSize).Take(pageSize) : found;
            return new SearchResult { Stream = "<SearchResult Total=\"" + found.Count + "\">" + string.Concat(page.Select(o => "<Item Name=\"" + o.Name + "\"" + (getCuids ? " CUID=\"" + o.CUID + "\"" : "") + "/>")) + "</SearchResult>" };
        }

        /// <summary>General rights keep their ID; a kind's own right lies in that kind's plug-in range.</summary>
        public int getAuthenticRightID(string sessionID, int rightID, string kind)
        {
            m_store.Session(sessionID);
            var type = Repository.KindType(kind);
            if (type == null) throw new Fault("00406", "Unknown kind " + kind);
            bool general = typeof(FixedCeRightIDs.Right).GetFields().Any(f => (int)f.GetValue(null) == rightID);
            return general ? rightID : FixedCeRightIDs.PLUGIN_RIGHT + (type.Name.Sum(c => c) & 0xff) * 0x100 + rightID;
        }

        public int[] getSupportedPVL() { return m_store.Locales.Select(l => new CultureInfo(l).LCID).ToArray(); }

        public int getPreferredViewingLocale(string sessionID)
        {
            var session = m_store.Session(sessionID);
            return m_viewingLocales.TryGetValue(sessionID, out int lcid) ? lcid : new CultureInfo(session.PVLocale).LCID;
        }

        public void setPreferredViewingLocale(string sessionID, int newLocaleID)
        {
            m_store.Session(sessionID);
            if (!getSupportedPVL().Contains(newLocaleID)) throw new Fault("00107", "Unsupported viewing locale " + newLocaleID);
            m_viewingLocales[sessionID] = newLocaleID;
        }
    }
}
