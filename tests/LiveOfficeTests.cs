/*
 * Exercises the LiveOffice consumer against a 24-row text document that the constructor publishes.
 * Open caches that document and returns a reference, which the paging, find, grouping, refresh and
 * view-data calls take. closeDocument and clearConnections each make a reference unusable. The
 * parameter calls take the document CUID directly. The remaining tests cover topic search, right
 * ID mapping and the preferred viewing locale.
 */
using System;
using System.Linq;
using BusinessObjects.DSWS;
using BusinessObjects.DSWS.BIPlatform.Constants;
using BusinessObjects.DSWS.LiveOffice;
using BusinessObjects.DSWS.Publish;
using BusinessObjects.DSWS.Session;
using StandIn.WebServices;
using Xunit;

namespace DSWS.Tests
{
    /// <summary>The office-document service's jobs, through LiveOffice against the stand-in.</summary>
    public class LiveOfficeTests : StandInTest
    {
        static readonly string Root = FixedCUIDs.RootFolder.FOLDERS;
        readonly LiveOffice m_office;
        readonly string m_document;

        public LiveOfficeTests()
        {
            m_office = LiveOffice.GetInstance(Session, Url("LiveOffice"));
            // Rows 1, 9 and 17 (i % 8 == 1) get a group header line before them: East, then West,
            // then North. That makes three groups of eight rows; for example, i = 9 yields a West
            // header line followed by Row 9.
            var rows = Enumerable.Range(1, 24).Select(i => (i % 8 == 1 ? "Group: " + (i < 9 ? "East\n" : i < 17 ? "West\n" : "North\n") : "") + "Row " + i);
            var text = string.Join("\n", rows);
            // The text is published as a Txt document named Sales in the root folder, and its CUID
            // is kept for every test.
            m_document = Publish.GetInstance(Session, Url("Publish")).Add(Root, "Sales", "Txt", System.Text.Encoding.UTF8.GetBytes(text));
        }

        /// <summary>
        /// Looks the document up in the cache with an initial view state and returns the reference
        /// the other calls need.
        /// </summary>
        string Open() { return m_office.lookupCacheWithViewState(null, m_document, "Txt", "<View/>", null).DocumentReference; }

        [Fact]
        public void PagesOfACachedDocumentAndFindText()
        {
            string reference = Open();
            // The document spans at least three pages. Page 1 starts with a Document header naming
            // it, and the last page holds Row 24.
            int last = m_office.getLastPageNumber(reference, null);
            Assert.True(last >= 3);
            Assert.StartsWith("Document: Sales", m_office.getPage(reference, "<Page>1</Page>"));
            Assert.Contains("Row 24", m_office.getPage(reference, "<Page>" + last + "</Page>"));
            // findText returns the number of the page holding the match, or -1 when nothing
            // matches.
            int page = m_office.findText(reference, "<Find>Row 20</Find>");
            Assert.Contains("Row 20", m_office.getPage(reference, "<Page>" + page + "</Page>"));
            Assert.Equal(-1, m_office.findText(reference, "<Find>nowhere</Find>"));
            // getTotaller lists the group names in document order, one per line.
            Assert.Equal(new[] { "East", "West", "North" }, m_office.getTotaller(reference, null).Split('\n'));
            // findGroup returns a page number, and that page shows the West header.
            Assert.Contains("Group: West", m_office.getPage(reference, "<Page>" + m_office.findGroup(reference, "<Group>West</Group>") + "</Page>"));

            // After refresh, page 1 shows a refresh count, and after logonDatabases it echoes the
            // logon string it was given.
            m_office.refresh(reference);
            Assert.Contains("Refreshed: 1", m_office.getPage(reference, "<Page>1</Page>"));
            m_office.logonDatabases(reference, "<Logon>db1</Logon>");
            Assert.Contains("Logon: <Logon>db1</Logon>", m_office.getPage(reference, "<Page>1</Page>"));
        }

        [Fact]
        public void ParameterPromptingRoundTrip()
        {
            // Before any values are set, the prompt fields are empty. Values that are set show up
            // in the prompting info and in the data definition, and resolveParamPromptingResult
            // replaces them.
            Assert.Equal("<ParameterFields/>", m_office.getPromptParameterFields(m_document, null));
            m_office.setParameterFieldCurrentValues(m_document, "<ParameterFields><Field Name=\"Year\">2027</Field></ParameterFields>");
            Assert.Contains("2027", m_office.getParamPromptingInfo(m_document, null));
            Assert.Contains("2027", m_office.getCRDefinition(m_document, CRDefinitionEnum.RETRIEVECRDATADEFINITION));
            m_office.resolveParamPromptingResult(m_document, null, "<ParameterFields><Field Name=\"Year\">2028</Field></ParameterFields>");
            Assert.Contains("2028", m_office.getPromptParameterFields(m_document, null));
        }

        [Fact]
        public void CacheLifeCycleUpToClose()
        {
            string reference = Open();
            // Returning a document to the cache under a key gives that key back as Result. A later
            // lookup by reference returns the same reference along with the stored view state.
            var back = m_office.returnToCacheWithViewState(null, "key-1", reference, "<View zoom=\"2\"/>");
            Assert.Equal("key-1", back.Result);
            var again = m_office.lookupCacheWithViewState(reference, m_document, "Txt", null, null);
            Assert.Equal(reference, again.DocumentReference);
            Assert.Contains("View: <View zoom=\"2\"/>", again.Result);

            // After closeDocument, any use of the reference throws a DSWSException with ID 00401.
            m_office.closeDocument(reference);
            var e = Assert.Throws<DSWSException>(() => m_office.getPage(reference, "<Page>1</Page>"));
            Assert.Equal("00401", e.ID);

            string other = Open();
            // clearConnections makes even a freshly opened reference unusable.
            m_office.clearConnections();
            Assert.Throws<DSWSException>(() => m_office.getLastPageNumber(other, null));
        }

        [Fact]
        public void LongViewDataComesBackWholeAndDecompressed()
        {
            string reference = Open();
            // There is one result per requested view, in request order. Each line is prefixed with
            // the view's inner text and a bar, for example a|Row 24 for <V>a</V>.
            var data = m_office.retrieveLiveOfficeViewData(reference, new[] { "<V>a</V>", "<V>b</V>" }, null);
            Assert.Equal(2, data.Length);
            var rows = data[1].Result.Split('\n');
            // The second result is longer than LiveOfficeService.PieceSize, yet it must arrive as
            // the whole text, from the header line through Row 24.
            Assert.True(data[1].Result.Length > LiveOfficeService.PieceSize);
            Assert.Equal("b|Document: Sales", rows[0]);
            Assert.Equal("b|Row 24", rows.Last());
            Assert.Equal("a|Row 24", data[0].Result.Split('\n').Last());

            // The values of a range parameter are reported joined by commas.
            var refreshed = m_office.refreshViewData(reference, "addin", 1, 1, new[] { new ParameterRangeValues { Name = "Region", Values = new object[] { "East", "West" } } });
            Assert.Contains("Parameter Region = East,West", refreshed);
        }

        [Fact]
        public void TopicSearch()
        {
            // A search for the name prefix sal finds Sales with its CUID. The second search,
            // limited to Webi kinds, reports a total of zero.
            var all = m_office.Search("sal", true, 0, 10, null).Stream;
            Assert.Contains("Name=\"Sales\" CUID=\"" + m_document + "\"", all);
            Assert.Contains("Total=\"0\"", m_office.Search("sal", false, 0, 10, new[] { "Webi" }).Stream);
        }

        [Fact]
        public void RightIdMapping()
        {
            // Right ID 3 maps to itself for Webi. ID 7 maps to a kind-specific number above
            // 536805376 that differs between Webi and Txt, and an unknown kind throws.
            Assert.Equal(3, m_office.getAuthenticRightID(3, "Webi"));
            int own = m_office.getAuthenticRightID(7, "Webi");
            Assert.True(own > 536805376);
            Assert.NotEqual(own, m_office.getAuthenticRightID(7, "Txt"));
            Assert.Throws<DSWSException>(() => m_office.getAuthenticRightID(7, "NoSuchKind"));
        }

        [Fact]
        public void ViewingLocale()
        {
            // 1031 is among the supported locales and 1033 is the default. Setting it to 1031
            // reads back, while an unsupported value such as 9999 throws.
            var supported = m_office.getSupportedPVL();
            Assert.Contains(1031, supported);
            Assert.Equal(1033, m_office.getPreferredViewingLocale());
            m_office.setPreferredViewingLocale(1031);
            Assert.Equal(1031, m_office.getPreferredViewingLocale());
            Assert.Throws<DSWSException>(() => m_office.setPreferredViewingLocale(9999));
        }
    }
}
