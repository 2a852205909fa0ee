// Stand-in of the BI server's repository platform service: answers ConsumerBIPlatform's
// operations from the shared store. Nothing is scheduled or rendered: a schedule makes its
// instances at once, an export package is the objects' XML.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using BusinessObjects.DSWS.BIPlatform;
using BusinessObjects.DSWS.BIPlatform.Constants;
using BusinessObjects.DSWS.BIPlatform.Desktop;

namespace StandIn.WebServices
{
    public class BIPlatformService
    {
        public const int ChunkSize = 1024;

        readonly Store m_store;
        readonly Repository m_repository;
        readonly Dictionary<string, byte[]> m_downloads = new Dictionary<string, byte[]>();
        readonly Dictionary<string, MemoryStream> m_uploads = new Dictionary<string, MemoryStream>();
        readonly Dictionary<string, HashSet<string>> m_subscriptions = new Dictionary<string, HashSet<string>>();
        /// <summary>The searches that GetFolders and GetCategories ran, by the link their pages name, to run again for a later page.</summary>
        readonly Dictionary<string, Func<List<InfoObject>>> m_searches = new Dictionary<string, Func<List<InfoObject>>>();
        readonly Dictionary<string, string> m_resources = new Dictionary<string, string>
        {
            { "bip.folder", "Folder" }, { "bip.category", "Category" }, { "bip.inbox", "Inbox" },
        };

        public BIPlatformService(Store store)
        {
            m_store = store;
            m_repository = store.Repository;
        }

        Store.Account User(string session) { return m_store.Session(session).User; }

        public string[] GenerateCuids(string SessionID, int numCuids)
        {
            User(SessionID);
            return Enumerable.Range(0, numCuids).Select(_ => m_store.NewCuid()).ToArray();
        }

        public ResponseHolder Get(string SessionID, string Path, GetOptions Options)
        {
            User(SessionID);
            int page = 1;
            int query = Path == null ? -1 : Path.IndexOf("?page=", StringComparison.Ordinal);
            if (query >= 0)
            {
                page = int.Parse(Path.Substring(query + 6));
                Path = Path.Substring(0, query);
            }
            var found = Path != null && m_searches.TryGetValue(Path, out var search) ? search() : m_repository.Resolve(Path);
            return Page(found, Path, page, Options);
        }

        static ResponseHolder Page(List<InfoObject> found, string path, int page, GetOptions options)
        {
            var holder = new ResponseHolder();
            if (options == null || !options.PageSizeSpecified || options.PageSize <= 0)
            {
                holder.InfoObjects = new InfoObjects { InfoObject = found.ToArray() };
                return holder;
            }
            int pageCount = Math.Max(1, (found.Count + options.PageSize - 1) / options.PageSize);
            holder.InfoObjects = new InfoObjects { InfoObject = found.Skip((page - 1) * options.PageSize).Take(options.PageSize).ToArray() };
            holder.PagingDetails = new PagingDetails
            {
                ResultSize = found.Count,
                PageSize = options.PageSize,
                PageCount = pageCount,
                PageInfo = Enumerable.Range(1, pageCount).Select(n => new PageInfo { PageNumber = n, PageURI = path + "?page=" + n }).ToArray(),
            };
            return holder;
        }

        static InfoObject[] Items(InfoObjects objects) { return objects == null || objects.InfoObject == null ? new InfoObject[0] : objects.InfoObject; }

        public void Create(string SessionID, InfoObjects InfoObjects, CreateOptions Options)
        {
            var user = User(SessionID);
            foreach (var o in Items(InfoObjects)) CreateOne(o, Options, user);
        }

        InfoObject CreateOne(InfoObject o, CreateOptions options, Store.Account user)
        {
            m_repository.Get(o.ParentCUID);
            o.Name = m_repository.FreeName(o.ParentCUID, o.Name, options != null && options.MatchingNameRename);
            var account = o as User;
            if (account != null)
            {
                if (m_store.Users.ContainsKey(account.Name)) throw new Fault("00205", "User " + account.Name + " exists.");
                if (string.IsNullOrEmpty(account.CUID)) account.CUID = m_store.NewCuid();
                m_repository.Add(o, o.ParentCUID, user.Name);
                m_store.AddUser(account.Name, account.Password, account.CUID);
                account.Password = null;
                return o;
            }
            return m_repository.Add(o, o.ParentCUID, user.Name);
        }

        public void Update(string SessionID, InfoObjects InfoObjects)
        {
            User(SessionID);
            foreach (var o in Items(InfoObjects))
            {
                var stored = m_repository.Get(o.CUID);
                Repository.Merge(stored, o);
                stored.UpdateTime = DateTime.UtcNow;
            }
        }

        public int Delete(string SessionID, InfoObjects InfoObjects)
        {
            User(SessionID);
            return Items(InfoObjects).Sum(o => m_repository.Remove(m_repository.Get(o.CUID)));
        }

        public void Copy(string SessionID, string SourceObjectPath, string DestinationFolderPath)
        {
            User(SessionID);
            var destination = m_repository.ResolveOne(DestinationFolderPath);
            foreach (var source in m_repository.Resolve(SourceObjectPath))
                m_repository.CopyTree(source, destination.CUID, m_repository.UniqueName(destination.CUID, source.Name));
        }

        public void Move(string SessionID, string SourceObjectPath, string DestinationFolderPath)
        {
            User(SessionID);
            var destination = m_repository.ResolveOne(DestinationFolderPath);
            foreach (var source in m_repository.Resolve(SourceObjectPath)) m_repository.Move(source, destination);
        }

        public int CleanInstances(string SessionID, string SourceObjectPath, DeletionCriteria Criteria)
        {
            User(SessionID);
            var instances = m_repository.Resolve(SourceObjectPath)
                .SelectMany(o => new[] { o }.Concat(m_repository.Descendants(o.CUID)))
                .Distinct().Where(o => o.Instance && Matches(o, Criteria)).ToList();
            foreach (var o in instances) m_repository.Remove(o);
            return instances.Count;
        }

        bool Matches(InfoObject o, DeletionCriteria c)
        {
            if (c == null) return true;
            long size = m_repository.Size(o);
            if (c.MaxSizeSpecified && size > c.MaxSize) return false;
            if (c.MinSizeSpecified && size < c.MinSize) return false;
            if (c.Owner != null && c.Owner != o.Owner) return false;
            if (c.CreatedBeforeSpecified && o.CreationTime >= c.CreatedBefore) return false;
            if (c.CreatedAfterSpecified && o.CreationTime <= c.CreatedAfter) return false;
            if (c.DeleteFailedInstancesSpecified && !c.DeleteFailedInstances && Scheduling(o)?.Outcome != ScheduleOutcomeEnum.SUCCESS) return false;
            return true;
        }

        static SchedulingInfo Scheduling(InfoObject o)
        {
            var field = o.GetType().GetField("SchedulingInfo");
            return field == null ? null : (SchedulingInfo)field.GetValue(o);
        }

        static void SetScheduling(InfoObject o, SchedulingInfo info)
        {
            var field = o.GetType().GetField("SchedulingInfo");
            if (field == null) throw new Fault("00207", o.Kind + " objects cannot be scheduled.");
            field.SetValue(o, info);
        }

        /// <summary>
        /// The instance is a clone of the stored document and gets a copy of its file list, so each
        /// instance starts with the document's current files.
        /// </summary>
        public InfoObjects Schedule(string SessionID, InfoObjects InfoObjects)
        {
            var user = User(SessionID);
            var instances = new List<InfoObject>();
            foreach (var sent in Items(InfoObjects))
            {
                var document = m_repository.Get(sent.CUID);
                var info = Scheduling(sent) ?? new SchedulingInfo();
                info.Status = ScheduleStatusEnum.COMPLETE;
                info.StatusSpecified = true;
                info.Outcome = ScheduleOutcomeEnum.SUCCESS;
                info.OutcomeSpecified = true;
                var instance = Repository.Clone(document);
                instance.CUID = null;
                instance.IDSpecified = false;
                instance.CreationTimeSpecified = false;
                instance.Instance = instance.InstanceSpecified = true;
                instance.Owner = null;
                SetScheduling(instance, info);
                m_repository.Add(instance, document.CUID, user.Name);
                if (m_repository.Files.TryGetValue(document.CUID, out var files)) m_repository.Files[instance.CUID] = new List<byte[]>(files);
                document.LastSuccessfulInstanceCUID = instance.CUID;
                document.LastRunTime = DateTime.UtcNow;
                document.LastRunTimeSpecified = true;
                instances.Add(instance);
            }
            return new InfoObjects { InfoObject = instances.ToArray() };
        }

        /// <summary>
        /// SendTo delivers nothing in this stub. It only checks that each sent object names at
        /// least one destination and returns a copy of the stored object carrying those
        /// destinations, whereas the BI server actually sends the object to them.
        /// </summary>
        public InfoObjects SendTo(string SessionID, InfoObjects InfoObjects)
        {
            User(SessionID);
            var sent = new List<InfoObject>();
            foreach (var o in Items(InfoObjects))
            {
                var stored = m_repository.Get(o.CUID);
                var info = Scheduling(o);
                if (info == null || info.Destinations == null || info.Destinations.Length == 0)
                    throw new Fault("00208", "No destination to send " + stored.Name + " to.");
                var copy = Repository.Clone(stored);
                SetScheduling(copy, new SchedulingInfo { Destinations = info.Destinations });
                sent.Add(copy);
            }
            return new InfoObjects { InfoObject = sent.ToArray() };
        }

        /// <summary>
        /// TriggerEvent only reports whether the ID names an Event object in the repository.
        /// Nothing is fired here, unlike on the BI server, where triggering an event lets the
        /// schedules waiting on it run.
        /// </summary>
        public bool TriggerEvent(string SessionID, string EventID)
        {
            User(SessionID);
            return m_repository.ByID(EventID) is Event;
        }

        public ResponseHolder GetTopFolders(string SessionID, GetOptions Options)
        {
            return Get(SessionID, "cuid://<" + FixedCUIDs.RootFolder.FOLDERS + ">/*", Options);
        }

        public ResponseHolder GetTopCategories(string SessionID, GetOptions Options)
        {
            return Get(SessionID, "cuid://<" + FixedCUIDs.RootFolder.CATEGORIES + ">/*", Options);
        }

        public ResponseHolder GetFolders(string SessionID, SearchPattern SearchPattern, GetOptions Options)
        {
            return Search<Folder>(SessionID, FixedCUIDs.RootFolder.FOLDERS, SearchPattern, Options);
        }

        public ResponseHolder GetCategories(string SessionID, SearchPattern SearchPattern, GetOptions Options)
        {
            return Search<Category>(SessionID, FixedCUIDs.RootFolder.CATEGORIES, SearchPattern, Options);
        }

        ResponseHolder Search<T>(string session, string root, SearchPattern p, GetOptions options)
        {
            User(session);
            p = p ?? new SearchPattern();
            Func<List<InfoObject>> search = () => m_repository.Descendants(root).Where(o => o is T
                && Repository.Like(o.Name, p.Name) && Repository.Like(o.Owner, p.Owner) && Repository.Like(o.Kind, p.ObjectKind)
                && (p.ID == 0 || o.ID == p.ID) && (p.CUID == null || o.CUID == p.CUID)
                && (p.ParentCUID == null || o.ParentCUID == p.ParentCUID)
                && (p.ParentID == 0 || m_repository.Objects.TryGetValue(o.ParentCUID ?? "", out var parent) && parent.ID == p.ParentID)).ToList();
            string link = "search://" + m_store.NextId();
            m_searches[link] = search;
            return Page(search(), link, 1, options);
        }

        public InfoObjects GetMyFavoritesFolder(string SessionID, GetOptions Options)
        {
            return new InfoObjects { InfoObject = new[] { m_repository.Personal<Folder>(FixedCUIDs.RootFolder.FAVOURITE_FOLDERS, User(SessionID)) } };
        }

        public InfoObjects GetMyPersonalCategory(string SessionID, GetOptions Options)
        {
            return new InfoObjects { InfoObject = new[] { m_repository.Personal<PersonalCategory>(FixedCUIDs.RootFolder.PERSONAL_CATEGORIES, User(SessionID)) } };
        }

        public InfoObjects GetMyInbox(string SessionID, GetOptions Options)
        {
            return new InfoObjects { InfoObject = new[] { m_repository.Personal<Inbox>(FixedCUIDs.RootFolder.INBOXES, User(SessionID)) } };
        }

        // ---- download and upload ----

        string Open(byte[] bytes)
        {
            string id = "D" + m_store.NextId();
            m_downloads[id] = bytes;
            return id;
        }

        public string StartSingleDownload(string SessionID, string ObjectCuid, int FileIndex)
        {
            User(SessionID);
            m_repository.Get(ObjectCuid);
            if (!m_repository.Files.TryGetValue(ObjectCuid, out var files) || FileIndex < 0 || FileIndex >= files.Count)
                throw new Fault("00209", "The object has no file " + FileIndex + ".");
            return Open(files[FileIndex]);
        }

        public string StartExport(string SessionID, string Path, ExportOptions Options)
        {
            User(SessionID);
            var roots = m_repository.Resolve(Path);
            if (roots.Count == 0) throw new Fault("00202", "Nothing to export at " + Path);
            var all = roots.SelectMany(o => new[] { o }.Concat(m_repository.Descendants(o.CUID))).Distinct().ToArray();
            return Open(Repository.Pack(all));
        }

        public DownloadStatus DownloadFile(string SessionID, string DownloadID, long ReferencePosition)
        {
            User(SessionID);
            if (DownloadID == null || !m_downloads.TryGetValue(DownloadID, out var bytes)) throw new Fault("00210", "Unknown download " + DownloadID);
            if (ReferencePosition < 0 || ReferencePosition > bytes.Length) throw new Fault("00211", "Position " + ReferencePosition + " is outside the file.");
            var chunk = bytes.Skip((int)ReferencePosition).Take(ChunkSize).ToArray();
            long next = ReferencePosition + chunk.Length;
            return new DownloadStatus
            {
                DownloadID = DownloadID,
                BinaryData = chunk,
                NextReferencePosition = next,
                BytesRemaining = bytes.Length - next,
                EndOfFile = next == bytes.Length,
                CheckSumInfo = new CheckSumInfo { CheckSumMethod = CheckSumMethodEnum.MD5, TotalByteCount = chunk.Length, CheckSumValue = CheckSum(CheckSumMethodEnum.MD5, chunk) },
            };
        }

        public void FinishDownload(string SessionID, string DownloadID)
        {
            User(SessionID);
            if (DownloadID == null || !m_downloads.Remove(DownloadID)) throw new Fault("00210", "Unknown download " + DownloadID);
        }

        static byte[] CheckSum(CheckSumMethodEnum method, byte[] data)
        {
            switch (method)
            {
                case CheckSumMethodEnum.MD5: using (var md5 = MD5.Create()) return md5.ComputeHash(data);
                case CheckSumMethodEnum.SIMPLE: return BitConverter.GetBytes(data.Aggregate(0L, (sum, b) => sum + b));
                default: return null;
            }
        }

        public string StartUpload(string SessionID)
        {
            User(SessionID);
            string id = "U" + m_store.NextId();
            m_uploads[id] = new MemoryStream();
            return id;
        }

        MemoryStream Upload(string id)
        {
            if (id == null || !m_uploads.TryGetValue(id, out var stream)) throw new Fault("00212", "Unknown upload " + id);
            return stream;
        }

        public UploadStatus UploadFile(string SessionID, string UploadID, CheckSumInfo CheckSumInfo, byte[] BinaryData)
        {
            User(SessionID);
            var stream = Upload(UploadID);
            BinaryData = BinaryData ?? new byte[0];
            if (CheckSumInfo != null && CheckSumInfo.CheckSumMethod != CheckSumMethodEnum.NONE)
            {
                bool good = CheckSumInfo.TotalByteCount == BinaryData.Length
                    && (CheckSumInfo.CheckSumMethod == CheckSumMethodEnum.BYTECOUNT || (CheckSumInfo.CheckSumValue ?? new byte[0]).SequenceEqual(CheckSum(CheckSumInfo.CheckSumMethod, BinaryData)));
                if (!good) throw new Fault("00213", "The checksum of the uploaded data does not match.");
            }
            stream.Write(BinaryData, 0, BinaryData.Length);
            return new UploadStatus { UploadID = UploadID, BytesUploaded = stream.Length };
        }

        byte[] Finish(string id)
        {
            var bytes = Upload(id).ToArray();
            m_uploads.Remove(id);
            return bytes;
        }

        void StoreFile(InfoObject o, string fileName, int index, byte[] bytes)
        {
            if (!m_repository.Files.TryGetValue(o.CUID, out var files)) m_repository.Files[o.CUID] = files = new List<byte[]>();
            if (index < 0 || index > files.Count) throw new Fault("00209", "The object has no file " + index + ".");
            if (index == files.Count) files.Add(bytes); else files[index] = bytes;
            var field = o.GetType().GetField("FileProperties");
            if (field == null) return;
            var properties = (FileProperties)field.GetValue(o) ?? new FileProperties();
            var list = (properties.Files ?? new FileProperty[0]).ToList();
            while (list.Count <= index) list.Add(new FileProperty());
            list[index] = new FileProperty { Name = fileName, Size = bytes.Length, SizeSpecified = true };
            properties.Files = list.ToArray();
            field.SetValue(o, properties);
        }

        public UploadStatus FinishSingleUpload(string SessionID, string UploadID, string FileName, string CUID, int FileIndex)
        {
            User(SessionID);
            var target = m_repository.Get(CUID);
            var bytes = Finish(UploadID);
            StoreFile(target, FileName, FileIndex, bytes);
            return new UploadStatus { UploadID = UploadID, BytesUploaded = bytes.Length };
        }

        public UploadStatus FinishUploadWithObject(string SessionID, string UploadID, string FileName, InfoObjects InfoObjects, CreateOptions Options)
        {
            var user = User(SessionID);
            var bytes = Finish(UploadID);
            foreach (var o in Items(InfoObjects)) StoreFile(CreateOne(o, Options, user), FileName, 0, bytes);
            return new UploadStatus { UploadID = UploadID, BytesUploaded = bytes.Length };
        }

        public UploadStatus FinishImportUpload(string SessionID, string UploadID, string DestinationFolderCUID, ImportOptions Options)
        {
            var user = User(SessionID);
            m_repository.Get(DestinationFolderCUID);
            var bytes = Finish(UploadID);
            var objects = Repository.Unpack(bytes);
            var newCuids = objects.ToDictionary(o => o.CUID, o => m_store.NewCuid());
            foreach (var o in objects)
            {
                string parent = o.ParentCUID != null && newCuids.ContainsKey(o.ParentCUID) ? newCuids[o.ParentCUID] : DestinationFolderCUID;
                if (parent == DestinationFolderCUID) o.Name = m_repository.FreeName(parent, o.Name, Options != null && Options.MatchingNameRename);
                o.CUID = newCuids[o.CUID];
                o.IDSpecified = false;
                m_repository.Add(o, parent, user.Name);
            }
            return new UploadStatus { UploadID = UploadID, BytesUploaded = bytes.Length };
        }

        // ---- publications ----

        HashSet<string> Subscribers(string publication)
        {
            if (!(m_repository.ByID(publication) is Publication)) throw new Fault("00214", "No publication " + publication);
            if (!m_subscriptions.TryGetValue(publication, out var set)) m_subscriptions[publication] = set = new HashSet<string>();
            return set;
        }

        public void SubscribePub(string SessionID, string PublicationID, string PrincipalID) { User(SessionID); Subscribers(PublicationID).Add(PrincipalID); }

        public void UnSubscribePub(string SessionID, string PublicationID, string PrincipalID) { User(SessionID); Subscribers(PublicationID).Remove(PrincipalID); }

        public bool IsSubscribed(string SessionID, string PublicationID, string PrincipalID) { User(SessionID); return Subscribers(PublicationID).Contains(PrincipalID); }

        /// <summary>The subscribers that are users with no profile values.</summary>
        public string[] GetNoProfileUsers(string SessionID, string PublicationID)
        {
            User(SessionID);
            return Subscribers(PublicationID).Where(p => m_repository.ByID(p) is User u && (u.ProfileValues == null || u.ProfileValues.Length == 0)).ToArray();
        }

        // ---- rights and limits ----

        static string Key(string objectCuid, string principal, string id) { return Repository.Key(objectCuid, principal, id); }

        public void SetRights(string SessionID, string ObjectCUID, string principalID, Right[] RightIDs, RightValue[] RightValues)
        {
            User(SessionID);
            m_repository.Get(ObjectCUID);
            if ((RightIDs?.Length ?? 0) != (RightValues?.Length ?? 0)) throw new Fault("00215", "Every right needs one value.");
            for (int i = 0; i < (RightIDs?.Length ?? 0); i++)
            {
                string key = Key(ObjectCUID, principalID, RightIDs[i].ID);
                if (RightValues[i] == RightValue.UNSPECIFIED) m_repository.Rights.Remove(key);
                else m_repository.Rights[key] = RightValues[i] == RightValue.GRANTED;
            }
        }

        bool Granted(string objectCuid, string principal, string rightId) { return m_repository.Granted(objectCuid, principal, rightId); }

        public Right[] CheckRights(string SessionID, string ObjectCUID, string PrincipalID, Right[] Rights)
        {
            User(SessionID);
            var o = m_repository.Get(ObjectCUID);
            return (Rights ?? new Right[0]).Select(r => new Right
            {
                ID = r.ID, ObjectKind = r.ObjectKind ?? o.Kind, Scope = r.Scope, ApplicableKind = r.ApplicableKind,
                Denied = !Granted(ObjectCUID, PrincipalID, r.ID), DeniedSpecified = true,
                Owner = m_repository.ByID(PrincipalID)?.Name == o.Owner, OwnerSpecified = true,
            }).ToArray();
        }

        public BatchRightsResponse[] BatchCheckRights(string SessionID, BatchRightsRequest[] RightsRequests)
        {
            var user = User(SessionID);
            return (RightsRequests ?? new BatchRightsRequest[0]).Select(r => new BatchRightsResponse
            {
                ObjectCUID = r.ObjectCUID,
                SystemRightResult = (r.SystemRightID ?? new string[0]).Select(id => Granted(m_repository.Get(r.ObjectCUID).CUID, user.CUID, id)).ToArray(),
                CustomRightResult = (r.CustomRightID ?? new string[0]).Select(id => Granted(r.ObjectCUID, user.CUID, id)).ToArray(),
            }).ToArray();
        }

        public RightInfo[] GetKnownRights(string SessionID, string ObjectCUID)
        {
            User(SessionID);
            var o = m_repository.Get(ObjectCUID);
            return typeof(FixedCeRightIDs).GetNestedTypes().SelectMany(t => t.GetFields().Select(f => new RightInfo
            {
                ID = f.GetValue(null).ToString(), Description = f.Name, Category = t.Name, ObjectKind = o.Kind,
            })).ToArray();
        }

        public void SetLimits(string SessionID, string ObjectCUID, string PrincipalID, Limit[] Limits)
        {
            User(SessionID);
            m_repository.Get(ObjectCUID);
            foreach (var l in Limits ?? new Limit[0])
            {
                if (l.ValueSpecified) m_repository.Limits[Key(ObjectCUID, PrincipalID, l.ID)] = l.Value;
                else m_repository.Limits.Remove(Key(ObjectCUID, PrincipalID, l.ID));
            }
        }

        public Limit[] CheckLimits(string SessionID, string ObjectCUID, string PrincipalID, Limit[] Limits)
        {
            User(SessionID);
            m_repository.Get(ObjectCUID);
            return (Limits ?? new Limit[0]).Select(l =>
            {
                bool set = m_repository.Limits.TryGetValue(Key(ObjectCUID, PrincipalID, l.ID), out int value);
                return new Limit { ID = l.ID, Value = value, ValueSpecified = set };
            }).ToArray();
        }

        public bool ChangeUserPassword(string SessionID, string UserID, string OldPassword, string NewPassword)
        {
            User(SessionID);
            var account = m_store.Users.Values.FirstOrDefault(a => a.CUID == UserID || a.ID.ToString() == UserID || a.Name == UserID);
            if (account == null) throw new Fault("00216", "No user " + UserID);
            if (account.Password != (OldPassword ?? "")) return false;
            account.Password = NewPassword ?? "";
            return true;
        }

        // ---- servers ----

        public bool ManageServer(string SessionID, string ServerCUID, ServerCommand Operation, int Timeout, string Username, string Password)
        {
            User(SessionID);
            var server = m_repository.Get(ServerCUID) as Server;
            if (server == null) throw new Fault("00217", ServerCUID + " is not a server.");
            bool alive = server.IsAlive != 0, disabled = server.CurrentDisabledState;
            switch (Operation)
            {
                case ServerCommand.START: if (alive) return false; server.IsAlive = 1; break;
                case ServerCommand.STOP: if (!alive) return false; server.IsAlive = 0; break;
                // RESTART returns true for a running server without changing any of its state,
                // whereas the BI server's restart command stops the server and starts it again.
                case ServerCommand.RESTART: if (!alive) return false; break;
                case ServerCommand.ENABLE: if (!disabled) return false; server.CurrentDisabledState = false; break;
                case ServerCommand.DISABLE: if (disabled) return false; server.CurrentDisabledState = true; break;
            }
            server.IsAliveSpecified = server.CurrentDisabledStateSpecified = true;
            return true;
        }

        public ServerMetrics GetServerMetrics(string SessionID, string ServerPath)
        {
            User(SessionID);
            var server = m_repository.ResolveOne(ServerPath) as Server;
            if (server == null) throw new Fault("00217", ServerPath + " is not a server.");
            // OperatingSystem, CPUCount and CurrentTime describe the machine running this stub
            // rather than the named server object, whose own figures the BI server reports.
            return new ServerMetrics
            {
                ServerCUID = server.CUID,
                ServerIsAlive = server.IsAlive != 0,
                ServerIsEnabled = !server.CurrentDisabledState,
                Version = m_store.Version,
                OperatingSystem = Environment.OSVersion.ToString(),
                CPUCount = Environment.ProcessorCount, CPUCountSpecified = true,
                CurrentTime = DateTimeOffset.UtcNow.ToUnixTimeSeconds(), CurrentTimeSpecified = true,
            };
        }

        /// <summary>
        /// This stub returns just these four properties, while the BI server's system information
        /// holds a much larger set.
        /// </summary>
        public SystemProperty[] GetSystemInfoProperties(string SessionID)
        {
            User(SessionID);
            return new[]
            {
                new SystemProperty { Name = "Version", Value = m_store.Version },
                new SystemProperty { Name = "ServerName", Value = m_store.ServerName },
                new SystemProperty { Name = "Servers", Value = m_repository.Children(FixedCUIDs.SystemObject.SERVERS).Count().ToString() },
                new SystemProperty { Name = "Users", Value = m_store.Users.Count.ToString() },
            };
        }

        public PluginInfo[] GetPluginInfo(string SessionID, string[] ObjectKind, GetPluginInfoOptions Options)
        {
            User(SessionID);
            return (ObjectKind ?? new string[0]).Select(k =>
            {
                var type = Repository.KindType(k);
                if (type == null) throw new Fault("00218", "No plug-in for " + k);
                // Icon is the UTF-8 bytes of the type name, not the image data the BI server
                // returns for a plug-in's icon.
                return new PluginInfo
                {
                    Kind = type.Name,
                    Description = type.FullName,
                    Icon = Options != null && Options.IncludeIcons ? System.Text.Encoding.UTF8.GetBytes(type.Name) : null,
                };
            }).ToArray();
        }

        public string GetResourceBundleString(string SessionID, string ResourceID)
        {
            User(SessionID);
            // Only the three IDs in m_resources are known, and any other ID faults, whereas the BI
            // server's resource bundles hold many more strings.
            if (ResourceID == null || !m_resources.TryGetValue(ResourceID, out var text)) throw new Fault("00219", "No resource " + ResourceID);
            return text;
        }
    }
}
