/*
 * Holds the session id of a service conversation and the cookie container that Consumer hands to
 * its SOAP stub, so calls made through one state share cookies. Copying and deserializing keep
 * only the session id and start with an empty cookie container.
 */
#region

using System;
using System.Net;
using System.Runtime.Serialization;

#endregion

namespace BusinessObjects.DSWS
{
    [Serializable]
    [CLSCompliant(true)]
    public class ConnectionState
    {
        private string m_strSessionID;
        private CookieContainer m_objCookieContainer;

        /// <summary>
        /// Leaves both the session id and the cookie container null.
        /// </summary>
        public ConnectionState()
        {
            m_strSessionID = null;
        }

        public ConnectionState(string sessionID)
        {
            m_strSessionID = sessionID;
            m_objCookieContainer = new CookieContainer();
        }

        public ConnectionState(SerializationInfo info, StreamingContext context)
        {
            m_strSessionID = info.GetString("m_strSessionID");
            m_objCookieContainer = new CookieContainer();
        }

        public string SessionID
        {
            get
            {
                return m_strSessionID;
            }
            set
            {
                m_strSessionID = value;
            }
        }

        public CookieContainer CookieContainer
        {
            get
            {
                return m_objCookieContainer;
            }
        }

        public ConnectionState Copy()
        {
            var objCopy = new ConnectionState(SessionID);
            return objCopy;
        }

        /// <summary>
        /// Only the session id is written; cookies are not kept.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("m_strSessionID", m_strSessionID);
        }
    }
}
