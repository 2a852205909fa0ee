/*
 * Exercises the QueryService and ReportEngine consumers on the StandIn data sources. Spec builds a
 * QuerySpecification that lists universe object keys as result objects. Creating a data provider
 * from it returns a document reference, which the ReportEngine calls then take. Modify, delete and
 * refresh hand back a document reference that the next call uses. Retrieve asks for the report
 * list, report state, drill info and a character view, optionally cut into chunks.
 */
using System;
using System.Linq;
using System.Text;
using BusinessObjects.DataSource;
using BusinessObjects.DSWS;
using BusinessObjects.DSWS.QueryService;
using BusinessObjects.DSWS.ReportEngine;
using BusinessObjects.DSWS.Session;
using BusinessObjects.Query;
using StandIn.WebServices;
using Xunit;
using ReportSortType = BusinessObjects.DSWS.ReportEngine.SortType;

namespace DSWS.Tests
{
    /// <summary>Data providers through QueryService, and the documents they make through ReportEngine.</summary>
    public class QueryReportTests : StandInTest
    {
        readonly QueryService m_query;
        readonly ReportEngine m_engine;
        /// <summary>
        /// UID of the Sales data source, looked up by name once per test instance.
        /// </summary>
        readonly string m_sales;

        public QueryReportTests()
        {
            m_query = QueryService.GetInstance(Session, Url("QueryService"));
            m_engine = ReportEngine.GetInstance(Session, Url("ReportEngine"));
            m_sales = m_query.GetDataSourceList().Single(d => d.Name == "Sales").UID;
        }

        /// <summary>
        /// Builds a query whose result objects are the given keys, each object's Name set to its
        /// key.
        /// </summary>
        static QuerySpecification Spec(string name, params string[] keys)
        {
            return new QuerySpecification { Name = name, QueryBase = new Query { QueryResult = keys.Select(k => new QueryObject { Key = k, Name = k }).ToArray() } };
        }

        /// <summary>
        /// Builds a Revenue query on D1 and M1, filtered by D1 being in the answer to the prompt
        /// Which region?, which has a list of values. The engine uses that question text as the
        /// prompt's ID.
        /// </summary>
        static QuerySpecification Prompted()
        {
            var spec = Spec("Revenue", "D1", "M1");
            ((Query)spec.QueryBase).QueryCondition = new QueryCondition
            {
                Item = new ConditionBase[] { new Filter { FilteredObject = new QueryObject { Key = "D1", Name = "Region" }, FilterOperator = FilterOperator.InList, Operand = new Operand[] { new Prompt { Question = "Which region?", HasLov = true } } } },
            };
            return spec;
        }

        /// <summary>
        /// With chunk 0, ChunkSizeSpecified stays false, so no chunk size is sent. A positive chunk
        /// sets it, and the view is cut to that many characters per call.
        /// </summary>
        static RetrieveData Retrieve(int chunk = 0)
        {
            return new RetrieveData
            {
                RetrieveReportList = new RetrieveReportList(),
                RetrieveCurrentReportState = new RetrieveCurrentReportState(),
                RetrieveDrillInfo = new RetrieveDrillInfo(),
                RetrieveView = new RetrieveCharacterView { ChunkSize = chunk, ChunkSizeSpecified = chunk > 0 },
            };
        }

        [Fact]
        public void ListAndReadADataSource()
        {
            var sources = m_query.GetDataSourceList();
            // Sales and Staff are listed in that order. Sales has the classes Geography, Time and
            // Measures, and the first object of its first class is a Dimension.
            Assert.Equal(new[] { "Sales", "Staff" }, sources.Select(s => s.Name));
            var spec = m_query.GetDataSource(m_sales);
            Assert.Equal(new[] { "Geography", "Time", "Measures" }, spec.DataSourceClass.Select(c => c.Name));
            Assert.IsType<Dimension>(spec.DataSourceClass[0].DataSourceObject[0]);
            // An unknown data source UID throws with ID 00501.
            Assert.Equal("00501", Assert.Throws<DSWSException>(() => m_query.GetDataSource("nothing")).ID);
        }

        [Fact]
        public void CreateReadModifyAndDeleteADataProvider()
        {
            // IncludeQuerySpecification asks for the spec in the result. GetDataProviderList with
            // false returns a null spec, while GetDataProviderInformation with true returns it.
            var info = m_query.CreateDataProvider(m_sales, Spec("Cities", "D2"), new ReturnProperties { IncludeQuerySpecification = true });
            Assert.Equal("Cities", info.Name);
            Assert.Equal(m_sales, info.DataSourceUID);
            Assert.Equal("D2", ((Query)info.QuerySpecification.QueryBase).QueryResult.Single().Key);

            Assert.Null(m_query.GetDataProviderList(info.DocumentReference, false).Single().QuerySpecification);
            Assert.NotNull(m_query.GetDataProviderInformation(info.DocumentReference, info.UID, true).QuerySpecification);

            // Replacing the spec yields a new document reference rather than reusing the old one.
            var modified = m_query.ModifyDataProvider(info.DocumentReference, info.UID, null, Spec("Years", "D3"), new ReturnProperties { IncludeQuerySpecification = true });
            Assert.Equal("D3", ((Query)modified.QuerySpecification.QueryBase).QueryResult.Single().Key);
            Assert.NotEqual(info.DocumentReference, modified.DocumentReference);

            // Deleting the only provider leaves a null list, and asking for the deleted UID throws
            // with ID 00505. An unknown key such as X9 is rejected at creation.
            string after = m_query.DeleteDataProvider(modified.DocumentReference, info.UID);
            Assert.Null(m_query.GetDataProviderList(after, false));
            Assert.Equal("00505", Assert.Throws<DSWSException>(() => m_query.GetDataProviderInformation(after, info.UID, false)).ID);
            Assert.Throws<DSWSException>(() => m_query.CreateDataProvider(m_sales, Spec("Bad", "X9"), null));
        }

        [Fact]
        public void OpenTheDocumentForItsReportsAndAChunkedView()
        {
            var info = m_query.CreateDataProvider(m_sales, Spec("Cities", "D2"), null);
            // With a 20-character chunk size, the first call returns 20 characters and LastChunk
            // false.
            var first = m_engine.GetDocumentInformation(info.DocumentReference, null, null, null, Retrieve(20));
            Assert.Equal("Cities", first.Reports.Single().Name);
            var view = (CharacterView)first.View;
            Assert.Equal(20, view.Content.Length);
            Assert.False(view.LastChunk);
            var text = new StringBuilder(view.Content);
            while (!view.LastChunk)
            {
                // The same reference is passed each time, and each call returns the next chunk
                // until LastChunk. The joined text must match ContentLength.
                view = (CharacterView)m_engine.GetDocumentInformation(info.DocumentReference, null, null, null, Retrieve(20)).View;
                text.Append(view.Content);
            }
            Assert.Equal(view.ContentLength, text.Length);
            Assert.Contains("Query Cities on Sales: D2", text.ToString());
        }

        [Fact]
        public void PromptMustBeFilledBeforeRefresh()
        {
            var doc = m_query.CreateDataProvider(m_sales, Prompted(), null).DocumentReference;
            // Asks which prompts must be filled, with all list-of-values entries sorted ascending.
            var mustFill = new RetrieveMustFillInfo { RetrievePromptsInfo = new RetrievePromptsInfo { PromptLOVRetrievalMode = PromptLOVRetrievalMode.ALL, LOVSort = new LOVSort { SortType = ReportSortType.ASCENDING } } };
            // A Refresh without answers is refused: MustFillPrompts is set, the prompt comes back
            // with its values, and no data rows appear in the view.
            var refused = m_engine.GetDocumentInformation(doc, mustFill, new BusinessObjects.DSWS.ReportEngine.Action[] { new Refresh() }, null, Retrieve());
            Assert.True(refused.MustFillPrompts);
            var prompt = refused.PromptInfo.Single();
            Assert.Equal("Which region?", prompt.ID);
            // The three values come back sorted and split into two batches.
            Assert.Equal(new[] { "East", "North", "South" }, prompt.LOV.Values.Select(v => v.Columns[0]));
            Assert.Equal(2, prompt.LOV.BatchName.Length);
            Assert.DoesNotContain("East | 1200", ((CharacterView)refused.View).Content);

            // The answer comes before Refresh in the action list, so it is in place when the
            // refresh runs.
            var fill = new FillPrompts { FillPromptList = new[] { new FillPrompt { ID = prompt.ID, Values = new PromptValue[] { new DiscretePromptValue { Value = "West" } } } } };
            var done = m_engine.GetDocumentInformation(doc, null, new BusinessObjects.DSWS.ReportEngine.Action[] { fill, new Refresh() }, null, Retrieve());
            Assert.False(done.MustFillPrompts);
            // A successful refresh gives a new reference, and its view echoes the answer and holds
            // data rows.
            Assert.NotEqual(doc, done.DocumentReference);
            Assert.Contains("Prompt Which region?: West", ((CharacterView)done.View).Content);
            Assert.Contains("East | 1200", ((CharacterView)done.View).Content);

            // Searching the original reference with the pattern *th keeps only the values ending
            // in th, North and South.
            var searched = m_engine.GetDocumentInformation(doc, new RetrieveMustFillInfo { RetrievePromptsInfo = new RetrievePromptsInfo { PromptLOVRetrievalMode = PromptLOVRetrievalMode.ALL, LOVSearch = new LOVSearch { Pattern = "*th" } } }, null, null, null);
            Assert.Equal(new[] { "North", "South" }, searched.PromptInfo.Single().LOV.Values.Select(v => v.Columns[0]));
        }

        [Fact]
        public void RangeAnswerIsShownBackAfterRefresh()
        {
            var doc = m_query.CreateDataProvider(m_sales, Prompted(), null).DocumentReference;
            // A range answer is echoed back as the prompt's single previous value and shown in the
            // view as East..North.
            var range = new RangePromptValue { StartValue = "East", EndValue = "North" };
            var fill = new FillPrompts { FillPromptList = new[] { new FillPrompt { ID = "Which region?", Values = new PromptValue[] { range } } } };
            var prompts = new RetrieveMustFillInfo { RetrievePromptsInfo = new RetrievePromptsInfo() };
            var done = m_engine.GetDocumentInformation(doc, prompts, new BusinessObjects.DSWS.ReportEngine.Action[] { fill, new Refresh() }, null, Retrieve());
            Assert.False(done.MustFillPrompts);
            var shown = Assert.IsType<RangePromptValue>(done.PromptInfo.Single().PreviousValues.Single());
            Assert.Equal(new[] { "East", "North" }, new[] { shown.StartValue, shown.EndValue });
            Assert.Contains("Prompt Which region?: East..North", ((CharacterView)done.View).Content);
        }

        [Fact]
        public void NavigateDrillCloseAndImage()
        {
            var doc = m_query.CreateDataProvider(m_sales, Spec("Cities", "D2", "M1"), null).DocumentReference;
            // Refresh first so the document holds data, and carry its new reference forward.
            doc = m_engine.GetDocumentInformation(doc, null, new BusinessObjects.DSWS.ReportEngine.Action[] { new Refresh() }, null, null).DocumentReference;
            // NavigateToLastPage lands on a page past the first that is marked as last and holds
            // the Austin row.
            var last = m_engine.GetDocumentInformation(doc, null, null, new NavigateToLastPage(), Retrieve());
            Assert.True(last.CurrentReportState.OnLastPage);
            Assert.True(last.CurrentReportState.CurrentPage > 1);
            Assert.Contains("Austin | 720", ((CharacterView)last.View).Content);

            // Adding Region to the drill bar turns drill mode on, and the navigation goes back to
            // the first page.
            var drilled = m_engine.GetDocumentInformation(doc, null, new BusinessObjects.DSWS.ReportEngine.Action[] { new Drill { ModifyDrillBar = new ModifyDrillBar { add = "Region" } } }, new NavigateToFirstPage(), Retrieve());
            Assert.Equal("Region", drilled.DrillInfo.DrillBar.DrillBarObject.Single().Name);
            Assert.True(drilled.CurrentReportState.DrillActive);

            string view = ((CharacterView)drilled.View).Content;
            // The view names its chart on a line starting with "Image: ". Substring(7) strips that
            // seven-character prefix, leaving the name passed to GetImage.
            string image = view.Split('\n').Single(l => l.StartsWith("Image: ")).Substring(7);
            Assert.Contains("Chart of Cities", Encoding.UTF8.GetString(m_engine.GetImage(doc, image).Content));
            // An image name the view does not list throws with ID 00509.
            Assert.Equal("00509", Assert.Throws<DSWSException>(() => m_engine.GetImage(doc, "other.png")).ID);

            // Close ends the document, and any later call on its reference throws with ID 00503.
            m_engine.GetDocumentInformation(drilled.DocumentReference, null, new BusinessObjects.DSWS.ReportEngine.Action[] { new Close() }, null, null);
            Assert.Equal("00503", Assert.Throws<DSWSException>(() => m_engine.GetDocumentInformation(drilled.DocumentReference, null, null, null, Retrieve())).ID);
        }

        [Fact]
        public void ListOfValuesOfAUniverseObject()
        {
            // The list of values for D3 comes back as a single prompt named Year with three
            // values, and an unknown object key throws.
            var lov = m_engine.GetDataSourceObjectLOV(m_sales, "D3", null).PromptInfo.Single();
            Assert.Equal("Year", lov.Name);
            Assert.Equal(new[] { "2024", "2025", "2026" }, lov.LOV.Values.Select(v => v.Columns[0]));
            Assert.Throws<DSWSException>(() => m_engine.GetDataSourceObjectLOV(m_sales, "nothing", null));
        }
    }
}
