using System;
using System.Linq;
using BusinessObjects.DSWS;
using BusinessObjects.DSWS.BIPlatform;
using BusinessObjects.DSWS.BIPlatform.Constants;
using BusinessObjects.DSWS.BIPlatform.Desktop;
using StandIn.WebServices;
using Xunit;

namespace DSWS.Tests
{
    /// <summary>The platform service's repository jobs, through BIPlatform against the stand-in.</summary>
    public class BIPlatformServiceTests : StandInTest
    {
        readonly BIPlatform m_platform;

        public BIPlatformServiceTests() { m_platform = BIPlatform.GetInstance(Session, Url("BIPlatform")); }

        static InfoObjects Of(params InfoObject[] objects) { return new InfoObjects { InfoObject = objects }; }

        internal static string Cuid(string cuid) { return "cuid://<" + cuid + ">"; }

        /// <summary>
        /// Create returns nothing this helper uses, so the folder is fetched back by its path to
        /// learn the CUID the server gave it. The lookup path is under Root Folder, and Single
        /// throws unless exactly one object matches.
        /// </summary>
        Folder MakeFolder(string name, string parent = null)
        {
            var folder = new Folder { Name = name, ParentCUID = parent ?? FixedCUIDs.RootFolder.FOLDERS };
            m_platform.Create(Of(folder), null);
            return (Folder)m_platform.Get("path://InfoObjects/Root Folder/" + name, null).InfoObjects.InfoObject.Single();
        }

        /// <summary>
        /// Get gives a null array rather than an empty one when nothing matches, as the assertion
        /// on a missing path shows, so this turns null into an empty array for Assert.Empty and
        /// Length.
        /// </summary>
        InfoObject[] Children(string cuid) { return m_platform.Get(Cuid(cuid) + "/*", null).InfoObjects.InfoObject ?? new InfoObject[0]; }

        [Fact]
        public void CreateThenGetByPathAndCuidWithPaging()
        {
            var folder = MakeFolder("Sales");
            m_platform.Create(Of(new Webi { Name = "Q1", ParentCUID = folder.CUID }, new Txt { Name = "Notes", ParentCUID = folder.CUID }), null);

            var children = m_platform.Get("path://InfoObjects/Root Folder/Sales/*", null).InfoObjects.InfoObject;
            // The children come back in creation order, Q1 before Notes, and the Webi keeps its
            // concrete type through the SOAP round trip.
            Assert.Equal(new[] { "Q1", "Notes" }, children.Select(o => o.Name));
            Assert.IsType<Webi>(children[0]);
            Assert.Equal(new[] { "Q1", "Notes" }, Children(folder.CUID).Select(o => o.Name));
            Assert.Equal("Q1", m_platform.Get(Cuid(children[0].CUID), null).InfoObjects.InfoObject.Single().Name);

            // With one object per page, the folder's two children make PageCount 2. PageInfo[1] is
            // the second page, whose PageURI is fed straight back into Get with the same options
            // to fetch Notes.
            var options = new GetOptions { PageSize = 1, PageSizeSpecified = true };
            var first = m_platform.Get(Cuid(folder.CUID) + "/*", options);
            Assert.Equal(2, first.PagingDetails.PageCount);
            Assert.Equal("Q1", first.InfoObjects.InfoObject.Single().Name);
            var second = m_platform.Get(first.PagingDetails.PageInfo[1].PageURI, options);
            Assert.Equal("Notes", second.InfoObjects.InfoObject.Single().Name);

            Assert.Null(m_platform.Get("path://InfoObjects/Root Folder/Nothing/*", null).InfoObjects.InfoObject);
            // a name taken in the folder is refused unless the options rename it
            Assert.Throws<DSWSException>(() => m_platform.Create(Of(new Txt { Name = "Notes", ParentCUID = folder.CUID }), null));
            m_platform.Create(Of(new Txt { Name = "Notes", ParentCUID = folder.CUID }), new CreateOptions { MatchingNameRename = true, MatchingNameRenameSpecified = true });
            // The renamed object keeps the taken name with " (2)" added, and it sits beside the
            // first Notes.
            Assert.Contains("Notes (2)", Children(folder.CUID).Select(o => o.Name));
        }

        [Fact]
        public void UpdateMergesByCuid()
        {
            var folder = MakeFolder("Finance");
            m_platform.Update(Of(new Folder { CUID = folder.CUID, Description = "Money" }));
            var stored = m_platform.Get(Cuid(folder.CUID), null).InfoObjects.InfoObject.Single();
            Assert.Equal("Money", stored.Description);
            Assert.Equal("Finance", stored.Name);
        }

        [Fact]
        public void CopyMoveAndDelete()
        {
            var a = MakeFolder("A");
            var b = MakeFolder("B");
            m_platform.Create(Of(new Txt { Name = "Doc", ParentCUID = a.CUID }), null);
            // Copies every child of A into B. The assertion below proves the copy is a new object
            // with its own CUID and not the same entry listed twice.
            m_platform.Copy(Cuid(a.CUID) + "/*", Cuid(b.CUID));
            var copy = Children(b.CUID).Single();
            Assert.Equal("Doc", copy.Name);
            Assert.NotEqual(Children(a.CUID).Single().CUID, copy.CUID);

            // The copy is moved back into A, where a Doc already exists. A then holds two
            // children; the array literal only supplies that count of 2.
            m_platform.Move(Cuid(copy.CUID), Cuid(a.CUID));
            Assert.Empty(Children(b.CUID));
            Assert.Equal(new[] { "Doc", "Doc (2)" }.Length, Children(a.CUID).Length);

            // Deleting folder A returns 3, counting A itself and the two documents inside it,
            // after which A can no longer be found by its CUID.
            Assert.Equal(3, m_platform.Delete(Of(new Folder { CUID = a.CUID })));
            Assert.Null(m_platform.Get(Cuid(a.CUID), null).InfoObjects.InfoObject);
        }

        [Fact]
        public void TopFoldersAndSearchPattern()
        {
            MakeFolder("Marketing");
            var sales = MakeFolder("Sales");
            m_platform.Create(Of(new Folder { Name = "Sales EMEA", ParentCUID = sales.CUID }), null);
            // Only folders directly under the root count as top folders, so Sales EMEA, which sits
            // under Sales, is left out.
            Assert.Equal(new[] { "Marketing", "Sales" }, m_platform.GetTopFolders(null).InfoObjects.InfoObject.Select(o => o.Name));
            var found = m_platform.GetFolders(new SearchPattern { Name = "Sales*" }, null).InfoObjects.InfoObject;
            // A name pattern matches at any depth, so Sales* finds both Sales and the nested Sales
            // EMEA.
            Assert.Equal(new[] { "Sales", "Sales EMEA" }, found.Select(o => o.Name));
            var options = new GetOptions { PageSize = 1, PageSizeSpecified = true };
            var first = m_platform.GetFolders(new SearchPattern { Name = "Sales*" }, options);
            // With one result per page, the second page's URI returns Sales EMEA, the second
            // match.
            Assert.Equal("Sales EMEA", m_platform.Get(first.PagingDetails.PageInfo[1].PageURI, options).InfoObjects.InfoObject.Single().Name);
            // A ParentCUID pattern finds only the direct children of Sales, and Sales EMEA is its
            // one child.
            Assert.Equal("Sales EMEA", m_platform.GetFolders(new SearchPattern { ParentCUID = sales.CUID }, null).InfoObjects.InfoObject.Single().Name);
        }

        [Fact]
        public void ScheduleMakesAnInstance()
        {
            var folder = MakeFolder("Reports");
            m_platform.Create(Of(new Webi { Name = "Daily", ParentCUID = folder.CUID }), null);
            var report = Children(folder.CUID).Single();
            // Asks for a single run right now. Schedule returns the instance it made, not the
            // report, which is why Instance is true.
            var when = new SchedulingInfo { RightNow = true, RightNowSpecified = true, Type = ScheduleTypeEnum.ONCE, TypeSpecified = true };
            var instance = m_platform.Schedule(Of(new Webi { CUID = report.CUID, SchedulingInfo = when })).InfoObject.Single();
            Assert.True(instance.Instance);

            // The instance is stored as the report's only child, carrying the same CUID Schedule
            // returned and the status COMPLETE.
            var found = (Webi)Children(report.CUID).Single();
            Assert.Equal(instance.CUID, found.CUID);
            Assert.Equal(ScheduleStatusEnum.COMPLETE, found.SchedulingInfo.Status);
            Assert.Equal(1, m_platform.CleanInstances(Cuid(folder.CUID) + "/**", null));
            Assert.Empty(Children(report.CUID));
        }

        [Fact]
        public void CreatedUserCanLogIn()
        {
            // The user is created through the repository under the USERS system folder. The login
            // that follows shows that the session service accepts this name and password.
            m_platform.Create(Of(new User { Name = "ann", Password = "pw1", ParentCUID = FixedCUIDs.SystemObject.USERS }), null);
            var info = StandIn.Login(Host, "ann", "pw1").GetSessionInfo();
            // The logged-in session's UserCUID must resolve to the same User object in the
            // repository that was just created.
            Assert.Equal("ann", m_platform.Get(Cuid(info.UserCUID), null).InfoObjects.InfoObject.Single().Name);
        }
    }
}
