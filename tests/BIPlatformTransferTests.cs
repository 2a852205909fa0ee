/*
 * Drives the platform consumer against the StandIn host supplied by StandInTest, covering file
 * transfer, export and import, publication subscription, rights and limits, password change,
 * server control and plugin lookup. Tests build their objects with Make, which creates an object
 * and reads it back to learn the CUID given on creation. Uploads follow StartUpload, one or more
 * UploadFile calls, then a Finish call. Downloads go through Download: a start call, DownloadFile
 * until EndOfFile, then FinishDownload, with each chunk checked against its MD5.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using BusinessObjects.DSWS;
using BusinessObjects.DSWS.BIPlatform;
using BusinessObjects.DSWS.BIPlatform.Constants;
using BusinessObjects.DSWS.BIPlatform.Desktop;
using StandIn.WebServices;
using Xunit;

namespace DSWS.Tests
{
    /// <summary>The platform service's transfer, subscription, security and admin jobs.</summary>
    public class BIPlatformTransferTests : StandInTest
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own consumer on that
        /// test's session.
        /// </summary>
        readonly BIPlatform m_platform;

        public BIPlatformTransferTests() { m_platform = BIPlatform.GetInstance(Session, Url("BIPlatform")); }

        /// <summary>
        /// Creates o under parent, or under the root folders folder when parent is null. It then
        /// lists that parent's direct children and picks the one with the same name, so names must
        /// be unique among siblings or Single throws.
        /// </summary>
        InfoObject Make(InfoObject o, string parent = null)
        {
            o.ParentCUID = parent ?? FixedCUIDs.RootFolder.FOLDERS;
            m_platform.Create(new InfoObjects { InfoObject = new[] { o } }, null);
            return m_platform.Get(BIPlatformServiceTests.Cuid(o.ParentCUID) + "/*", null).InfoObjects.InfoObject.Single(x => x.Name == o.Name);
        }

        /// <summary>
        /// Builds the checksum record that upload and download exchange: the MD5 hash of data plus
        /// its byte count.
        /// </summary>
        static CheckSumInfo Md5(byte[] data)
        {
            using (var md5 = MD5.Create())
                return new CheckSumInfo { CheckSumMethod = CheckSumMethodEnum.MD5, TotalByteCount = data.Length, CheckSumValue = md5.ComputeHash(data) };
        }

        /// <summary>
        /// Fetches a file chunk by chunk, starting each request at the previous chunk's
        /// NextReferencePosition. Each chunk is checked against its own MD5 before it is appended,
        /// and the joined bytes are returned.
        /// </summary>
        byte[] Download(string id)
        {
            var all = new MemoryStream();
            long position = 0;
            int chunks = 0;
            DownloadStatus status;
            do
            {
                status = m_platform.DownloadFile(id, position);
                Assert.Equal(Md5(status.BinaryData).CheckSumValue, status.CheckSumInfo.CheckSumValue);
                all.Write(status.BinaryData, 0, status.BinaryData.Length);
                position = status.NextReferencePosition;
                chunks++;
            } while (!status.EndOfFile);
            // After the end-of-file chunk no bytes may remain, and only then is FinishDownload
            // called.
            Assert.Equal(0, status.BytesRemaining);
            m_platform.FinishDownload(id);
            // A file larger than BIPlatformService.ChunkSize must have come in more than one
            // chunk; a smaller one may come in one.
            Assert.True(chunks > 1 || all.Length <= BIPlatformService.ChunkSize);
            return all.ToArray();
        }

        [Fact]
        public void UploadInChunksThenDownloadInChunks()
        {
            var doc = Make(new Txt { Name = "Data" });
            // 3000 bytes following i*7 cut to a byte, so a dropped or reordered chunk changes the
            // content.
            var data = Enumerable.Range(0, 3000).Select(i => (byte)(i * 7)).ToArray();
            string upload = m_platform.StartUpload();
            // The first call sends 1800 bytes with a checksum and the second the remaining 1200
            // without one. BytesUploaded is the running total, 1800 + 1200 = 3000.
            m_platform.UploadFile(upload, Md5(data.Take(1800).ToArray()), data.Take(1800).ToArray());
            Assert.Equal(3000, m_platform.UploadFile(upload, null, data.Skip(1800).ToArray()).BytesUploaded);
            // Attaches the uploaded bytes to the document as file index 0, named data.txt.
            m_platform.FinishSingleUpload(upload, "data.txt", doc.CUID, 0);

            var stored = (Txt)m_platform.Get(BIPlatformServiceTests.Cuid(doc.CUID), null).InfoObjects.InfoObject.Single();
            Assert.Equal(3000, stored.FileProperties.Files[0].Size);
            Assert.Equal(data, Download(m_platform.StartSingleDownload(doc.CUID, 0)));
            // Only file index 0 exists, so asking to download index 1 throws.
            Assert.Throws<DSWSException>(() => m_platform.StartSingleDownload(doc.CUID, 1));
        }

        [Fact]
        public void ExportAFolderAndImportItIntoAnother()
        {
            var source = Make(new Folder { Name = "Source" });
            Make(new Webi { Name = "Report" }, source.CUID);
            var target = Make(new Folder { Name = "Target" });

            // The export package comes through the same chunked download as a file and is sent
            // back unchanged in one upload.
            var package = Download(m_platform.StartExport(BIPlatformServiceTests.Cuid(source.CUID), null));
            string upload = m_platform.StartUpload();
            m_platform.UploadFile(upload, null, package);
            m_platform.FinishImportUpload(upload, target.CUID, null);

            var imported = m_platform.Get(BIPlatformServiceTests.Cuid(target.CUID) + "/**", null).InfoObjects.InfoObject;
            Assert.Equal(new[] { "Source", "Report" }, imported.Select(o => o.Name));
            Assert.NotEqual(source.CUID, imported[0].CUID);
            Assert.IsType<Webi>(imported[1]);
        }

        [Fact]
        public void SubscribeCheckUnsubscribe()
        {
            var publication = Make(new Publication { Name = "Monthly" });
            // Creates user bob in the users system folder, then reads that folder back to get
            // bob's CUID.
            m_platform.Create(new InfoObjects { InfoObject = new InfoObject[] { new User { Name = "bob", ParentCUID = FixedCUIDs.SystemObject.USERS } } }, null);
            var bob = m_platform.Get(BIPlatformServiceTests.Cuid(FixedCUIDs.SystemObject.USERS) + "/*", null).InfoObjects.InfoObject.Single(u => u.Name == "bob");
            m_platform.SubscribePub(publication.CUID, bob.CUID);
            Assert.True(m_platform.IsSubscribed(publication.CUID, bob.CUID));
            // After the subscription, GetNoProfileUsers is expected to list exactly bob.
            Assert.Equal(new[] { bob.CUID }, m_platform.GetNoProfileUsers(publication.CUID));
            m_platform.UnSubscribePub(publication.CUID, bob.CUID);
            Assert.False(m_platform.IsSubscribed(publication.CUID, bob.CUID));
            // Passing a user CUID where a publication CUID is expected is rejected with a
            // DSWSException.
            Assert.Throws<DSWSException>(() => m_platform.IsSubscribed(bob.CUID, bob.CUID));
        }

        [Fact]
        public void RightsAndLimitsReadBack()
        {
            var folder = Make(new Folder { Name = "Secure" });
            string view = FixedCeRightIDs.Right.VIEW.ToString(), edit = FixedCeRightIDs.Right.EDIT.ToString();
            // Denies VIEW for principal P1 on the folder and leaves EDIT unset. CheckRights
            // answers in request order, so Denied reads true, false.
            m_platform.SetRights(folder.CUID, "P1", new[] { new Right { ID = view } }, new[] { RightValue.DENIED });
            var rights = m_platform.CheckRights(folder.CUID, "P1", new[] { new Right { ID = view }, new Right { ID = edit } });
            Assert.Equal(new[] { true, false }, rights.Select(r => r.Denied));
            // GetKnownRights is expected to describe VIEW by the name of its constant.
            Assert.Contains(m_platform.GetKnownRights(folder.CUID), r => r.ID == view && r.Description == "VIEW");

            // Value is sent together with ValueSpecified set. CheckLimits answers in request
            // order, and the unset Other limit comes back with ValueSpecified false.
            m_platform.SetLimits(folder.CUID, "P1", new[] { new Limit { ID = "MaxInstances", Value = 5, ValueSpecified = true } });
            var limits = m_platform.CheckLimits(folder.CUID, "P1", new[] { new Limit { ID = "MaxInstances" }, new Limit { ID = "Other" } });
            Assert.Equal(5, limits[0].Value);
            Assert.False(limits[1].ValueSpecified);
        }

        [Fact]
        public void ChangeUserPasswordThenLogIn()
        {
            // The users folder is expected to hold only the logged-in admin, so Single yields that
            // user's CUID.
            string me = m_platform.Get(BIPlatformServiceTests.Cuid(FixedCUIDs.SystemObject.USERS) + "/*", null).InfoObjects.InfoObject.Single().CUID;
            // A wrong old password returns false instead of throwing. With StandIn.Password the
            // change succeeds, and a login with the new password shows it took effect.
            Assert.False(m_platform.ChangeUserPassword(me, "wrong", "x"));
            Assert.True(m_platform.ChangeUserPassword(me, StandIn.Password, "changed"));
            StandIn.Login(Host, StandIn.Admin, "changed");
        }

        [Fact]
        public void StopAndStartAServer()
        {
            var servers = BIPlatformServiceTests.Cuid(FixedCUIDs.SystemObject.SERVERS) + "/*";
            var server = m_platform.Get(servers, null).InfoObjects.InfoObject.Single();
            Assert.True(m_platform.GetServerMetrics(BIPlatformServiceTests.Cuid(server.CUID)).ServerIsAlive);
            // The first STOP returns true and a second STOP on the stopped server returns false.
            // Metrics then report the server as not alive, START brings it back, and system info
            // counts one server.
            Assert.True(m_platform.ManageServer(server.CUID, ServerCommand.STOP, 10, null, null));
            Assert.False(m_platform.ManageServer(server.CUID, ServerCommand.STOP, 10, null, null));
            Assert.False(m_platform.GetServerMetrics(BIPlatformServiceTests.Cuid(server.CUID)).ServerIsAlive);
            Assert.True(m_platform.ManageServer(server.CUID, ServerCommand.START, 10, null, null));
            Assert.Equal("1", m_platform.GetSystemInfoProperties().Single(p => p.Name == "Servers").Value);
        }

        [Fact]
        public void PluginInfoForTwoKinds()
        {
            // Results follow the order of the requested kinds. Icons come back only when
            // IncludeIcons is sent with its Specified flag; a null options object gives no icon.
            var info = m_platform.GetPluginInfo(new[] { "Webi", "Folder" }, new GetPluginInfoOptions { IncludeIcons = true, IncludeIconsSpecified = true });
            Assert.Equal(new[] { "Webi", "Folder" }, info.Select(p => p.Kind));
            Assert.NotNull(info[0].Icon);
            Assert.Null(m_platform.GetPluginInfo(new[] { "Webi" }, null)[0].Icon);
            Assert.Equal("Folder", m_platform.GetResourceBundleString("bip.folder"));
            // An unknown resource key throws rather than returning null.
            Assert.Throws<DSWSException>(() => m_platform.GetResourceBundleString("nothing"));
        }
    }
}
