/*
 * XML-serializable data holder in the Live Office service namespace, pairing a session ID and a
 * document reference as two public strings.
 */
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
using System.Xml;

namespace BusinessObjects.DSWS.LiveOffice {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://liveoffice.dsws.businessobjects.com/2007/06/01")]
    public class DocumentInformation {
        public string SessionID;
        public string DocumentReference;
    }
}
