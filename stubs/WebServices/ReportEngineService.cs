// Stand-in of the BI server's report engine: answers ConsumerReportEngine's operations from the
// shared documents. No report is rendered: a view is a plain text rendering of the document state.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DataSourceClass = BusinessObjects.DataSource.DataSourceClass;
using DataSourceObject = BusinessObjects.DataSource.DataSourceObject;
using BusinessObjects.DSWS.ReportEngine;

namespace StandIn.WebServices
{
    public class ReportEngineService
    {
        public const int LovBatchSize = 3;

        readonly Store m_store;
        readonly Documents m_documents;

        public ReportEngineService(Store store, Documents documents)
        {
            m_store = store;
            m_documents = documents;
        }

        public DocumentInformation getDocumentInformation(string sessionID, string documentReference, RetrieveMustFillInfo retrieveMustFillInfo, BusinessObjects.DSWS.ReportEngine.Action[] actions, Navigate navigate, RetrieveData retrieveData)
        {
            m_store.Session(sessionID);
            var doc = m_documents.Open(documentReference);
            bool changed = false, mustFillPrompts = false;
            foreach (var action in actions ?? new BusinessObjects.DSWS.ReportEngine.Action[0])
            {
                switch (action)
                {
                    case FillPrompts fill:
                        foreach (var prompt in fill.FillPromptList ?? new FillPrompt[0])
                            doc.Answers[prompt.ID] = prompt.Values ?? new PromptValue[0];
                        changed = true;
                        break;
                    case FillQueryContexts contexts:
                        foreach (var context in contexts.FillQueryContextList ?? new FillQueryContext[0])
                            doc.QueryContexts[context.ID] = context.Values ?? new string[0];
                        changed = true;
                        break;
                    case FillDBLogons logons:
                        foreach (var logon in logons.FillDBLogonList ?? new FillDBLogon[0])
                            doc.DBLogons[logon.Name] = logon;
                        changed = true;
                        break;
                    case FillDataSourceParameterValues parameters:
                        foreach (var value in parameters.DataSourceParameterValues ?? new BusinessObjects.DSWS.DataSourceParameter.DataSourceParameterValue[0])
                            doc.ParameterValues[value.DPId + "/" + value.Parameter?.Name] = value;
                        changed = true;
                        break;
                    case FillPassword password:
                        doc.Password = password.Password;
                        break;
                    case EmbeddedAction embedded:
                        throw new Fault("00510", "The embedded action " + embedded.ActionString + " cannot be run here.");
                    case Refresh _:
                        if (m_documents.Unanswered(doc).Any()) { mustFillPrompts = true; break; }
                        // A refresh here only flags each data provider as refreshed and stamps the
                        // current UTC time. No query is run against a data source, unlike the real
                        // engine, which fetches fresh data on refresh.
                        foreach (var p in doc.Providers) { p.Refreshed = true; p.RefreshDate = DateTime.UtcNow; }
                        changed = true;
                        break;
                    case Drill drill:
                        if (drill.ModifyDrillBar?.add != null && !doc.DrillBar.Contains(drill.ModifyDrillBar.add)) doc.DrillBar.Add(drill.ModifyDrillBar.add);
                        if (drill.ModifyDrillBar?.remove != null) doc.DrillBar.Remove(drill.ModifyDrillBar.remove);
                        changed = true;
                        break;
                    case UpdateTrackData track:
                        doc.TrackData = track.TrackData;
                        changed = true;
                        break;
                    case Close _:
                        doc.Closed = true;
                        return new DocumentInformation { DocumentReference = documentReference, Name = doc.Name };
                }
            }
            if (changed) m_documents.Changed(doc);
            Navigate(doc, navigate);

            var reports = Documents.Reports(doc);
            var info = new DocumentInformation
            {
                DocumentReference = doc.Reference, Name = doc.Name, Author = doc.Author, Refreshable = true,
                MustFillPrompts = mustFillPrompts || (retrieveMustFillInfo?.RetrievePromptsInfo != null && m_documents.Unanswered(doc).Any()),
                Drillable = true, DrillableSpecified = true, ViewChunkable = true, ViewChunkableSpecified = true,
                TrackData = doc.TrackData,
            };
            if (retrieveMustFillInfo?.RetrievePromptsInfo != null) info.PromptInfo = Prompts(doc, retrieveMustFillInfo.RetrievePromptsInfo);
            if (retrieveMustFillInfo?.RetrieveQueryContext != null)
                info.QueryContexts = doc.QueryContexts.Select(c => new QueryContext { UID = c.Key, Name = c.Key, PreviousValues = c.Value }).ToArray();
            if (retrieveMustFillInfo?.RetrieveDBLogonInfo != null)
                info.DBLogonInfos = doc.DBLogons.Keys.Select(n => new DBLogonInfo { Name = n }).ToArray();
            if (retrieveMustFillInfo?.RetrieveDataSourceParameterValues != null)
                info.DataSourceParameterValues = doc.ParameterValues.Values.ToArray();
            if (retrieveData == null) return info;
            if (retrieveData.RetrieveReportList != null)
                info.Reports = reports.Select((r, i) => new Report { Name = r, ID = (i + 1).ToString(), Path = "/" + (i + 1) }).ToArray();
            if (retrieveData.RetrieveNavigationMap != null)
                info.NavigationMap = reports.Select((r, i) => new NavigationNode { Name = r, Path = "/" + (i + 1), Level = 1, Leaf = true }).ToArray();
            if (retrieveData.RetrieveDataProvidersInfo != null)
                info.DataProviderInfo = doc.Providers.Select(p => new DataProviderInfo { ID = p.UID, Name = p.Name, RefreshDate = p.RefreshDate, Refreshable = true }).ToArray();
            if (retrieveData.RetrieveCurrentReportState != null)
            {
                string report = doc.Report ?? reports[0];
                int index = Array.IndexOf(reports, report) + 1;
                info.CurrentReportState = new ReportState
                {
                    Name = report, ID = index.ToString(), Path = "/" + index, CurrentPage = doc.Page,
                    OnFirstPage = doc.Page == 1, OnLastPage = doc.Page == m_documents.PageCount(doc), DrillActive = doc.DrillBar.Count > 0,
                };
            }
            if (retrieveData.RetrieveViewSupport != null)
                info.ViewSupports = new[]
                {
                    new ViewSupport { ViewType = ViewType.CHARACTER, OutputFormat = OutputFormatType.HTML, ViewMode = ViewModeType.REPORT_PAGE },
                    new ViewSupport { ViewType = ViewType.XML, OutputFormat = OutputFormatType.XML, ViewMode = ViewModeType.REPORT_PAGE },
                    new ViewSupport { ViewType = ViewType.BINARY, OutputFormat = OutputFormatType.BINARY_CONTENT, ViewMode = ViewModeType.REPORT_PAGE },
                };
            if (retrieveData.RetrieveDrillInfo != null)
                info.DrillInfo = new DrillInfo { DrillBar = new DrillBar { DrillBarObject = doc.DrillBar.Select(d => new DrillBarObject { ID = d, Name = d }).ToArray() } };
            if (retrieveData.RetrieveView != null) info.View = View(doc, retrieveData.RetrieveView);
            return info;
        }

        void Navigate(Documents.Document doc, Navigate navigate)
        {
            var reports = Documents.Reports(doc);
            switch (navigate)
            {
                case null: return;
                case NavigateToFirstPage _: doc.Page = 1; break;
                case NavigateToLastPage _: doc.Page = m_documents.PageCount(doc); break;
                case NavigateToPage page:
                    if (page.Page < 1 || page.Page > m_documents.PageCount(doc)) throw new Fault("00506", "No page " + page.Page);
                    doc.Page = page.Page;
                    break;
                case NavigateToPath path:
                    int index;
                    if (!int.TryParse((path.Path ?? "").TrimStart('/'), out index) || index < 1 || index > reports.Length) throw new Fault("00507", "No report at " + path.Path);
                    doc.Report = reports[index - 1];
                    doc.Page = 1;
                    break;
                case NavigateToDataProvider provider:
                    doc.Report = doc.Providers.FirstOrDefault(p => p.Name == provider.Name)?.Name ?? throw new Fault("00505", "No data provider " + provider.Name);
                    doc.Page = 1;
                    break;
                case NavigateToReportPart part:
                    doc.Report = reports.FirstOrDefault(r => r == part.ReportPartReference) ?? throw new Fault("00507", "No report part " + part.ReportPartReference);
                    break;
            }
            doc.ViewCursor = 0;
        }

        View View(Documents.Document doc, RetrieveView request)
        {
            string text = m_documents.Page(doc);
            byte[] all = Encoding.UTF8.GetBytes(text);
            int length = request is RetrieveBinaryView ? all.Length : text.Length;
            int start = doc.ViewCursor, size = request.ChunkSizeSpecified && request.ChunkSize > 0 ? request.ChunkSize : length;
            int count = Math.Min(size, length - start);
            bool last = start + count >= length;
            doc.ViewCursor = last ? 0 : start + count;
            View view;
            if (request is RetrieveBinaryView) view = new BinaryView { Content = all.Skip(start).Take(count).ToArray(), MimeType = "application/octet-stream" };
            else if (request is RetrieveXMLView) view = new XMLView { Content = "<View>" + System.Security.SecurityElement.Escape(text.Substring(start, count)) + "</View>", MimeType = "text/xml" };
            else view = new CharacterView { Content = text.Substring(start, count), MimeType = "text/plain" };
            view.ChunkSize = size;
            view.ChunkSizeSpecified = view.LastChunkSpecified = view.ContentLengthSpecified = true;
            view.LastChunk = last;
            view.ContentLength = length;
            return view;
        }

        PromptInfo[] Prompts(Documents.Document doc, RetrievePromptsInfo request)
        {
            var prompts = new List<PromptInfo>();
            foreach (var provider in doc.Providers)
            {
                foreach (var pair in Documents.Prompts(provider.Query?.QueryBase))
                {
                    var prompt = pair.Key;
                    if (request.SelectPrompts != null && request.SelectPrompts.Length > 0 && !request.SelectPrompts.Contains(prompt.Question)) continue;
                    doc.Answers.TryGetValue(prompt.Question, out var answers);
                    prompts.Add(new PromptInfo
                    {
                        ID = prompt.Question, Name = prompt.Question, HasLOV = prompt.HasLov, Constrained = prompt.Constrained,
                        RequireAnswers = !prompt.Optional, AllowMultiValues = true, AllowDiscreteValue = true,
                        DataProviderIDs = new[] { provider.UID },
                        PreviousValues = answers,
                        LOV = request.PromptLOVRetrievalMode == PromptLOVRetrievalMode.NONE ? null : Lov(m_documents.Values(provider.DataSourceUID, pair.Value.Key), request.LOVSearch, request.LOVSort, request.LOVBatch),
                    });
                }
            }
            return prompts.ToArray();
        }

        /// <summary>The values matching the search pattern (* and ? wildcards), sorted, in batches of LovBatchSize.</summary>
        static LOV Lov(string[] values, LOVSearch search, LOVSort sort, LOVBatch batch)
        {
            IEnumerable<string> found = values.Distinct();
            if (search?.Pattern != null)
            {
                var pattern = Repository.Wildcard(search.Pattern, search.CaseSensitive);
                found = found.Where(v => pattern.IsMatch(v));
            }
            var lov = new LOV { Header = new[] { "Value" }, SearchActivated = search?.Pattern != null };
            if (sort != null && sort.SortType != SortType.NONE)
            {
                found = sort.SortType == SortType.ASCENDING ? found.OrderBy(v => v, StringComparer.Ordinal) : found.OrderByDescending(v => v, StringComparer.Ordinal);
                lov.Sorted = true;
                lov.SortType = sort.SortType;
            }
            var list = found.ToList();
            var batches = Enumerable.Range(0, (list.Count + LovBatchSize - 1) / LovBatchSize).Select(b => list.Skip(b * LovBatchSize).Take(LovBatchSize).ToList()).ToList();
            int index = batch?.Index ?? 0;
            if (batches.Count > 0 && (index < 0 || index >= batches.Count)) throw new Fault("00508", "No list-of-values batch " + index);
            lov.BatchName = batches.Select(b => b.First() + " - " + b.Last()).ToArray();
            lov.CurrentBatchIndex = index;
            lov.PartialResult = batches.Count > 1;
            lov.Values = (batches.Count == 0 ? new List<string>() : batches[index]).Select(v => new Value { Columns = new[] { v } }).ToArray();
            return lov;
        }

        public Image getImage(string sessionID, string documentReference, string ImageName)
        {
            m_store.Session(sessionID);
            var doc = m_documents.Open(documentReference);
            string report = Documents.Reports(doc).FirstOrDefault(r => Documents.Image(doc, r) == ImageName);
            if (report == null) throw new Fault("00509", "No image " + ImageName + " in " + doc.Name);
            // The image is a short plain-text byte string that names the report and the document.
            // The real engine returns the rendered chart's picture data instead.
            return new Image { Name = ImageName, MimeType = "text/plain", Content = Encoding.UTF8.GetBytes("Chart of " + report + " in " + doc.Name) };
        }

        public DocumentInformation getDataSourceObjectLOV(string session, string dataSourceUID, string dataSourceObjectKey, RetrieveMustFillInfo retrieveMustFillInfo)
        {
            m_store.Session(session);
            var values = m_documents.Values(dataSourceUID, dataSourceObjectKey);
            var spec = m_documents.Universe(dataSourceUID).DataSourceSpecification;
            string name = Objects(spec.DataSourceClass).FirstOrDefault(o => o.Key == dataSourceObjectKey)?.Name;
            var request = retrieveMustFillInfo?.RetrievePromptsInfo;
            return new DocumentInformation
            {
                Name = spec.Name,
                PromptInfo = new[] { new PromptInfo { ID = dataSourceObjectKey, Name = name, HasLOV = true, LOV = Lov(values, request?.LOVSearch, request?.LOVSort, request?.LOVBatch) } },
            };
        }

        static IEnumerable<DataSourceObject> Objects(DataSourceClass[] classes)
        {
            foreach (var c in classes ?? new DataSourceClass[0])
            {
                foreach (var o in c.DataSourceObject ?? new DataSourceObject[0]) yield return o;
                foreach (var o in Objects(c.DataSourceClasses)) yield return o;
            }
        }
    }
}
