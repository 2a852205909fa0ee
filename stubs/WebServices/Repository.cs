// Stand-in of the BI server: the repository part of the in-memory store (InfoObjects by CUID and
// parent, their files, rights and limits), shared by the platform, catalog, publishing and
// document services.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using BusinessObjects.DSWS.BIPlatform.Constants;
using BusinessObjects.DSWS.BIPlatform.Desktop;

namespace StandIn.WebServices
{
    public class Repository
    {
        public readonly Dictionary<string, InfoObject> Objects = new Dictionary<string, InfoObject>();
        public readonly Dictionary<string, List<byte[]>> Files = new Dictionary<string, List<byte[]>>();
        public readonly Dictionary<string, bool> Rights = new Dictionary<string, bool>();
        public readonly Dictionary<string, int> Limits = new Dictionary<string, int>();
        readonly Dictionary<string, string> m_areas = new Dictionary<string, string>();
        readonly Store m_store;

        public Repository(Store store)
        {
            m_store = store;
            Seed("InfoObjects", new Folder { Name = "Root Folder" }, FixedCUIDs.RootFolder.FOLDERS);
            Seed("InfoObjects", new Category { Name = "Root Category" }, FixedCUIDs.RootFolder.CATEGORIES);
            Seed("InfoObjects", new Folder { Name = "User Folders" }, FixedCUIDs.RootFolder.FAVOURITE_FOLDERS);
            Seed("InfoObjects", new Folder { Name = "Inboxes" }, FixedCUIDs.RootFolder.INBOXES);
            Seed("InfoObjects", new Category { Name = "Personal Categories" }, FixedCUIDs.RootFolder.PERSONAL_CATEGORIES);
            Seed("SystemObjects", new Folder { Name = "Users" }, FixedCUIDs.SystemObject.USERS);
            Seed("SystemObjects", new Folder { Name = "Servers" }, FixedCUIDs.SystemObject.SERVERS);
            Seed("SystemObjects", new Folder { Name = "Events" }, FixedCUIDs.SystemObject.EVENTS);
            Seed("AppObjects", new Folder { Name = "Universes" }, FixedCUIDs.RootFolder.UNIVERSES);
            Add(new Server { Name = m_store.ServerName + ".Repository", ServerName = m_store.ServerName, ServerKind = "repository", IsAlive = 1, IsAliveSpecified = true }, FixedCUIDs.SystemObject.SERVERS, null);
        }

        void Seed(string area, InfoObject folder, string cuid)
        {
            folder.CUID = cuid;
            Add(folder, null, null);
            m_areas[cuid] = area;
        }

        public InfoObject Add(InfoObject o, string parentCuid, string owner)
        {
            if (!o.IDSpecified || o.ID == 0) { o.ID = m_store.NextId(); o.IDSpecified = true; }
            if (string.IsNullOrEmpty(o.CUID)) o.CUID = m_store.NewCuid();
            o.ParentCUID = parentCuid;
            if (o.Kind == null) o.Kind = o.GetType().Name;
            if (o.Owner == null) o.Owner = owner;
            if (!o.CreationTimeSpecified) { o.CreationTime = DateTime.UtcNow; o.CreationTimeSpecified = true; }
            o.UpdateTime = DateTime.UtcNow;
            o.UpdateTimeSpecified = true;
            Objects[o.CUID] = o;
            return o;
        }

        public static string Key(string objectCuid, string principal, string id) { return objectCuid + "|" + principal + "|" + id; }

        /// <summary>A right is granted unless it was denied to that principal on that object.</summary>
        public bool Granted(string objectCuid, string principal, string rightId)
        {
            bool granted;
            // The only lookup is the exact object, principal and right key. Nothing is inherited
            // from parent folders or user groups, unlike the real platform, where rights pass down
            // through both.
            return !Rights.TryGetValue(Key(objectCuid, principal, rightId), out granted) || granted;
        }

        /// <summary>The kind of InfoObject of that name, as publishing and plug-in info name them.</summary>
        public static Type KindType(string kind)
        {
            return typeof(InfoObject).Assembly.GetTypes().FirstOrDefault(t => typeof(InfoObject).IsAssignableFrom(t) && string.Equals(t.Name, kind, StringComparison.OrdinalIgnoreCase));
        }

        public long Size(InfoObject o)
        {
            List<byte[]> files;
            return Files.TryGetValue(o.CUID, out files) ? files.Sum(f => (long)f.Length) : 0;
        }

        public InfoObject Get(string cuid)
        {
            InfoObject o;
            if (cuid == null || !Objects.TryGetValue(cuid, out o)) throw new Fault("00201", "No object with CUID " + cuid);
            return o;
        }

        public InfoObject ByID(string id)
        {
            return Objects.Values.FirstOrDefault(o => o.ID.ToString() == id || o.CUID == id);
        }

        public IEnumerable<InfoObject> Children(string cuid)
        {
            return Objects.Values.Where(o => o.ParentCUID == cuid).OrderBy(o => o.ID);
        }

        public IEnumerable<InfoObject> Descendants(string cuid)
        {
            foreach (var child in Children(cuid).ToList())
            {
                yield return child;
                foreach (var d in Descendants(child.CUID)) yield return d;
            }
        }

        public int Remove(InfoObject o)
        {
            int count = 0;
            foreach (var d in Descendants(o.CUID).ToList()) { Objects.Remove(d.CUID); Files.Remove(d.CUID); count++; }
            Objects.Remove(o.CUID);
            Files.Remove(o.CUID);
            return count + 1;
        }

        /// <summary>
        /// Resolves cuid://&lt;CUID&gt; and path://Area/Name/Name forms; a last segment of * gives
        /// the children, ** all descendants. An unknown path resolves to nothing.
        /// </summary>
        public List<InfoObject> Resolve(string path)
        {
            var result = new List<InfoObject>();
            if (string.IsNullOrEmpty(path)) return result;
            string scope = null;
            if (path.EndsWith("/**")) { scope = "**"; path = path.Substring(0, path.Length - 3); }
            else if (path.EndsWith("/*")) { scope = "*"; path = path.Substring(0, path.Length - 2); }
            InfoObject target = null;
            if (path.StartsWith("cuid://"))
            {
                string cuid = path.Substring(7).Trim('<', '>');
                Objects.TryGetValue(cuid, out target);
            }
            else if (path.StartsWith("path://"))
            {
                var segments = path.Substring(7).Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
                if (segments.Length < 2) return result;
                target = Objects.Values.FirstOrDefault(o => o.ParentCUID == null && o.Name == segments[1] && m_areas[o.CUID] == segments[0]);
                for (int i = 2; i < segments.Length && target != null; i++)
                    target = Children(target.CUID).FirstOrDefault(o => o.Name == segments[i]);
            }
            if (target == null) return result;
            if (scope == "*") result.AddRange(Children(target.CUID));
            else if (scope == "**") result.AddRange(Descendants(target.CUID));
            else result.Add(target);
            return result;
        }

        public InfoObject ResolveOne(string path)
        {
            var found = Resolve(path);
            if (found.Count != 1) throw new Fault("00202", "The path " + path + " names no single object.");
            return found[0];
        }

        /// <summary>The caller's own folder of that kind under the given root, made on first use.</summary>
        public InfoObject Personal<T>(string rootCuid, Store.Account user) where T : InfoObject, new()
        {
            var mine = Children(rootCuid).FirstOrDefault(o => o.OwnerCUID == user.CUID);
            if (mine != null) return mine;
            return Add(new T { Name = user.Name, OwnerCUID = user.CUID }, rootCuid, user.Name);
        }

        public string UniqueName(string parentCuid, string name)
        {
            var taken = new HashSet<string>(Children(parentCuid).Select(o => o.Name));
            string candidate = name;
            for (int i = 2; taken.Contains(candidate); i++) candidate = name + " (" + i + ")";
            return candidate;
        }

        /// <summary>The name an object may take in the folder: its own, or when taken and rename is asked, a unique one; else a fault.</summary>
        public string FreeName(string parentCuid, string name, bool rename)
        {
            if (!Children(parentCuid).Any(o => o.Name == name)) return name;
            if (!rename) throw new Fault("00204", "An object named " + name + " already exists in that folder.");
            return UniqueName(parentCuid, name);
        }

        /// <summary>Moves the object under the destination; a fault when that is the object itself or below it.</summary>
        public void Move(InfoObject source, InfoObject destination)
        {
            if (source.CUID == destination.CUID || Descendants(source.CUID).Contains(destination))
                throw new Fault("00206", "Cannot move " + source.Name + " into itself.");
            source.ParentCUID = destination.CUID;
        }

        /// <summary>A copy of the object under another parent, with new IDs, its files and its descendants.</summary>
        public InfoObject CopyTree(InfoObject source, string parentCuid, string name)
        {
            var copy = Clone(source);
            copy.CUID = null;
            copy.IDSpecified = false;
            copy.CreationTimeSpecified = false;
            copy.Name = name;
            Add(copy, parentCuid, source.Owner);
            List<byte[]> files;
            if (Files.TryGetValue(source.CUID, out files)) Files[copy.CUID] = new List<byte[]>(files);
            foreach (var child in Children(source.CUID).ToList()) CopyTree(child, copy.CUID, child.Name);
            return copy;
        }

        static readonly MethodInfo s_memberwiseClone = typeof(object).GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic);

        public static T Clone<T>(T o) { return (T)s_memberwiseClone.Invoke(o, null); }

        /// <summary>Copies every field the sent object carries (non-null, or flagged Specified) onto the stored one.</summary>
        public static void Merge(InfoObject stored, InfoObject sent)
        {
            var type = sent.GetType();
            foreach (var field in type.GetFields())
            {
                if (field.Name.EndsWith("Specified") || !field.DeclaringType.IsAssignableFrom(stored.GetType())) continue;
                var specified = type.GetField(field.Name + "Specified");
                object value = field.GetValue(sent);
                if (specified != null ? (bool)specified.GetValue(sent) : value != null && !field.FieldType.IsValueType)
                {
                    field.SetValue(stored, value);
                    if (specified != null) specified.SetValue(stored, true);
                }
            }
        }

        public static bool Like(string value, string pattern)
        {
            if (string.IsNullOrEmpty(pattern)) return true;
            if (value == null) return false;
            return Wildcard(pattern, false).IsMatch(value);
        }

        /// <summary>The pattern with its * and ? wildcards as a regular expression over the whole value.</summary>
        public static Regex Wildcard(string pattern, bool caseSensitive)
        {
            return new Regex("^" + Regex.Escape(pattern).Replace("\\*", ".*").Replace("\\?", ".") + "$", caseSensitive ? RegexOptions.None : RegexOptions.IgnoreCase);
        }

        static XmlSerializer s_package;

        /// <summary>The objects as one XML document, the form an exported package takes.</summary>
        public static byte[] Pack(InfoObject[] objects)
        {
            var stream = new MemoryStream();
            Package().Serialize(stream, new InfoObjects { InfoObject = objects });
            return stream.ToArray();
        }

        public static InfoObject[] Unpack(byte[] bytes)
        {
            try { return ((InfoObjects)Package().Deserialize(new MemoryStream(bytes))).InfoObject ?? new InfoObject[0]; }
            catch (InvalidOperationException e) { throw new Fault("00203", "Not an exported package: " + e.Message); }
        }

        static XmlSerializer Package()
        {
            return s_package ?? (s_package = new XmlSerializer(typeof(InfoObjects)));
        }
    }
}
