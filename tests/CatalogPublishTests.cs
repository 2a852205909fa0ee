/*
 * Publishes documents with the Publish consumer and checks what the BICatalog consumer reports
 * about them: listing order, search, categories, copy, move, delete, rights and properties. Folder
 * creates folders and categories through the platform consumer and reads each back to return its
 * CUID. The tests share the admin session from StandInTest, and one test logs in a second user so
 * the documents have two authors.
 */
using System;
using System.Linq;
using BusinessObjects.DSWS;
using BusinessObjects.DSWS.BICatalog;
using BusinessObjects.DSWS.BIPlatform;
using BusinessObjects.DSWS.BIPlatform.Constants;
using BusinessObjects.DSWS.Publish;
using BusinessObjects.DSWS.Session;
using StandIn.WebServices;
using Xunit;
using Desktop = BusinessObjects.DSWS.BIPlatform.Desktop;

namespace DSWS.Tests
{
    /// <summary>Publishing documents and reading them back through the catalog.</summary>
    public class CatalogPublishTests : StandInTest
    {
        /// <summary>
        /// CUID of the root folders folder, the parent of top-level folders and documents.
        /// </summary>
        static readonly string Root = FixedCUIDs.RootFolder.FOLDERS;
        readonly Publish m_publish;
        readonly BICatalog m_catalog;

        public CatalogPublishTests()
        {
            m_publish = Publish.GetInstance(Session, Url("Publish"));
            m_catalog = BICatalog.GetInstance(Session, Url("BICatalog"));
        }

        string Folder(string name, string parent)
        {
            var platform = BIPlatform.GetInstance(Session, Url("BIPlatform"));
            var kind = parent == FixedCUIDs.RootFolder.CATEGORIES ? (Desktop.InfoObject)new Desktop.Category() : new Desktop.Folder();
            kind.Name = name;
            kind.ParentCUID = parent;
            platform.Create(new Desktop.InfoObjects { InfoObject = new[] { kind } }, null);
            return platform.Get("cuid://<" + parent + ">/*", null).InfoObjects.InfoObject.Single(o => o.Name == name).CUID;
        }

        [Fact]
        public void PublishedFilesAreListedInTheAskedOrder()
        {
            string folder = Folder("Shared", Root);
            var platform = BIPlatform.GetInstance(Session, Url("BIPlatform"));
            // bob is created with a password so StandIn.Login can open a session as bob. bob then
            // publishes alpha and the admin publishes beta, giving two authors.
            platform.Create(new Desktop.InfoObjects { InfoObject = new[] { new Desktop.User { Name = "bob", Password = "b", ParentCUID = FixedCUIDs.SystemObject.USERS } } }, null);
            var bob = StandIn.Login(Host, "bob", "b");
            Publish.GetInstance(bob, Url("Publish")).Add(folder, "alpha", "Txt", new byte[] { 1 });
            m_publish.Add(folder, "beta", "Pdf", new byte[] { 1, 2 });

            // Depth 1 lists the folder's direct children, and NAMEDESC puts beta before alpha.
            var byName = m_catalog.GetCatalog(folder, 1, new[] { SortType.NAMEDESC }, null, null, null, InstanceRetrievalType.ALL);
            Assert.Equal(new[] { "beta", "alpha" }, byName.Select(o => o.Name));
            var byAuthor = m_catalog.GetDocumentList(folder, 1, new[] { SortType.AUTHORASC }, null, null, InstanceRetrievalType.ALL);
            // AUTHORASC orders by author; the expected result lists the admin's beta before bob's
            // alpha, each reported with ObjectType Document.
            Assert.Equal(new[] { StandIn.Admin + ":beta", "bob:alpha" }, byAuthor.Select(o => o.Author + ":" + o.Name));
            Assert.Equal("Document", byAuthor[0].ObjectType);

            // A null parent starts at the top. Depth 2 with the Folder and Document filter gives
            // the single Shared folder with its two documents as children, in name order.
            var tree = m_catalog.GetCatalog(null, 2, new[] { SortType.NAMEASC }, new[] { "Folder", "Document" }, null, null, InstanceRetrievalType.ALL);
            Assert.Equal("Folder", tree.Single().ObjectType);
            Assert.Equal(new[] { "alpha", "beta" }, tree.Single().Children.Select(o => o.Name));
            // Filtering the folder's children to Folder leaves nothing, and an empty result comes
            // back as null, not as an empty array.
            Assert.Null(m_catalog.GetCatalog(folder, 1, null, new[] { "Folder" }, null, null, InstanceRetrievalType.ALL));
        }

        [Fact]
        public void UpdateShowsInSearchAndCategoryList()
        {
            string category = Folder("Finance", FixedCUIDs.RootFolder.CATEGORIES);
            string doc = m_publish.Add(Root, "draft", "Txt", new byte[] { 9 });
            // Update gives the document a new title and puts it in the category. A search for
            // budget then matches the title Budget despite the different case and no longer
            // matches the old name draft.
            m_publish.Update(doc, new ResourceInfo { Title = "Budget 2027", Description = "plan", Keywords = new[] { "money" }, PublicCategories = new[] { category } });

            var found = m_catalog.Search(new SimpleSearch { InName = "budget" }, null, null, null, InstanceRetrievalType.ALL);
            Assert.Equal(doc, found.Single().UID);
            Assert.Equal("plan", found.Single().Description);
            Assert.Null(m_catalog.Search(new SimpleSearch { InName = "draft" }, null, null, null, InstanceRetrievalType.ALL));
            // An EndDate one day in the past excludes the just-updated document, so the search
            // returns null.
            Assert.Null(m_catalog.Search(new SimpleSearch { InName = "budget", EndDate = DateTime.UtcNow.AddDays(-1), EndDateSpecified = true }, null, null, null, InstanceRetrievalType.ALL));

            // The category list shows the document under Finance by its updated title.
            var categories = m_catalog.GetCategoryList(null, 1, null, null, null);
            Assert.Equal("Budget 2027", categories.Single(c => c.Name == "Finance").Children.Single().Name);
        }

        [Fact]
        public void CopyMoveAndDeleteShowInTheCatalog()
        {
            string a = Folder("A", Root), b = Folder("B", Root);
            string doc = m_publish.Add(a, "report", "Txt", new byte[] { 1 });
            // Copy returns a new CUID, and the copy is the only entry in B.
            string copy = m_publish.Copy(doc, b);
            Assert.NotEqual(doc, copy);
            Assert.Equal(copy, m_catalog.GetCatalog(b, 1, null, null, null, null, InstanceRetrievalType.ALL).Single().UID);

            // Move keeps the CUID, so A is left empty (null) and B holds both the original and the
            // copy.
            m_publish.Move(doc, b);
            Assert.Null(m_catalog.GetCatalog(a, 1, null, null, null, null, InstanceRetrievalType.ALL));
            Assert.Equal(2, m_catalog.GetCatalog(b, 1, null, null, null, null, InstanceRetrievalType.ALL).Length);

            // Deleting the copy leaves only the moved original in B.
            m_publish.Delete(copy);
            Assert.Equal(doc, m_catalog.GetCatalog(b, 1, null, null, null, null, InstanceRetrievalType.ALL).Single().UID);
        }

        [Fact]
        public void RightsAndPropertiesOfAPublishedDocument()
        {
            string doc = m_publish.Add(Root, "sheet", "Excel", new byte[] { 1, 2, 3, 4 });
            var platform = BIPlatform.GetInstance(Session, Url("BIPlatform"));
            string me = Session.GetSessionInfo().UserCUID;
            // Denies EDIT for the current user on the document; VIEW is left untouched and stays
            // granted.
            platform.SetRights(doc, me, new[] { new Desktop.Right { ID = FixedCeRightIDs.Right.EDIT.ToString() } }, new[] { RightValue.DENIED });

            var rights = m_catalog.GetResourceRights(doc);
            Assert.False(rights.Single(r => r.Name == "EDIT").Right);
            Assert.True(rights.Single(r => r.Name == "VIEW").Right);
            // Size is the byte length of the published content, four bytes, read back as a long.
            Assert.Equal(4L, m_catalog.GetObjectProperties(doc).Single(p => p.Name == "Size").Value);

            // Asking for one right (VIEW) and one property (Kind) gives each listed entry just
            // those. Kind holds the type passed to Add.
            var listed = m_catalog.GetDocumentList(Root, 1, null, new[] { "VIEW" }, new[] { "Kind" }, InstanceRetrievalType.ALL).Single();
            Assert.True(listed.ResourceRights.Single().Right);
            Assert.Equal("Excel", listed.ObjectProperties.Single().Value);
        }
    }
}
