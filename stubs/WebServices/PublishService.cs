// Stand-in of the BI server's publishing service: answers ConsumerPublish's operations by writing
// documents into the shared repository.
using System.Collections.Generic;
using System.Linq;
using BusinessObjects.DSWS.BIPlatform.Desktop;
using BusinessObjects.DSWS.Publish;

namespace StandIn.WebServices
{
    public class PublishService
    {
        readonly Store m_store;
        readonly Repository m_repository;

        public PublishService(Store store)
        {
            m_store = store;
            m_repository = store.Repository;
        }

        public string add(string sessionID, string folderUID, string name, string type, byte[] content)
        {
            var user = m_store.Session(sessionID).User;
            var folder = m_repository.Get(folderUID);
            var kind = Repository.KindType(type);
            var document = kind == null ? new Agnostic() : (InfoObject)System.Activator.CreateInstance(kind);
            document.Name = m_repository.UniqueName(folder.CUID, name);
            document.Kind = kind == null ? type : kind.Name;
            m_repository.Add(document, folder.CUID, user.Name);
            m_repository.Files[document.CUID] = new List<byte[]> { content ?? new byte[0] };
            return document.CUID;
        }

        public void update(string sessionID, string objectID, ResourceInfo ResourceInfo)
        {
            m_store.Session(sessionID);
            var document = m_repository.Get(objectID);
            if (ResourceInfo == null) return;
            if (ResourceInfo.Title != null) document.Name = ResourceInfo.Title;
            if (ResourceInfo.Description != null) document.Description = ResourceInfo.Description;
            if (ResourceInfo.Keywords != null) document.Keywords = string.Join(",", ResourceInfo.Keywords);
            Set(document, "CorporateCategories", ResourceInfo.PublicCategories);
            Set(document, "PersonalCategories", ResourceInfo.PersonalCategories);
        }

        static void Set(InfoObject o, string field, string[] categories)
        {
            if (categories == null) return;
            var info = o.GetType().GetField(field);
            if (info == null) throw new Fault("00301", o.Kind + " objects carry no categories.");
            info.SetValue(o, categories);
        }

        public void delete(string sessionID, string objectUID)
        {
            m_store.Session(sessionID);
            m_repository.Remove(m_repository.Get(objectUID));
        }

        public string copy(string sessionID, string objectID, string destinationUID)
        {
            m_store.Session(sessionID);
            var source = m_repository.Get(objectID);
            var destination = m_repository.Get(destinationUID);
            return m_repository.CopyTree(source, destination.CUID, m_repository.UniqueName(destination.CUID, source.Name)).CUID;
        }

        public void move(string sessionID, string objectID, string destinationUID)
        {
            m_store.Session(sessionID);
            m_repository.Move(m_repository.Get(objectID), m_repository.Get(destinationUID));
        }
    }
}
