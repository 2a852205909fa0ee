/*
 * Describes how to reach a web service endpoint: its URL, a timeout in seconds, credentials, a
 * proxy, a client certificate and a Kerberos flag, all held in plain read-write properties. Copy
 * builds a new instance with a chosen URL and carries the other settings over by reference.
 * GetObjectData flattens the settings into a SerializationInfo under fixed keys. Credentials
 * become user name, password and domain strings, and the proxy becomes a host, a port and its
 * credentials. The SerializationInfo constructor reads those keys back and rebuilds a
 * NetworkCredential and a WebProxy; the client certificate is not among the written values.
 */
namespace BusinessObjects.DSWS
{
    using System;
    using System.Net;
    using System.Runtime.Serialization;
    using System.Security.Cryptography.X509Certificates;
    using System.Security.Principal;

    [Serializable, CLSCompliant(true)]
    public class Connection
    {
        /// <summary>
        /// Starts with a 60-second timeout, no credentials, proxy or certificate, and Kerberos off;
        /// Consumer turns the timeout into 60000 milliseconds for its stub.
        /// </summary>
        public Connection(string URL)
        {
            m_strURL = URL;
            m_iTimeOut = 60;
            m_objWebProxy = null;
            m_objCredentials = null;
            m_objX509Certificate = null;
            m_isKerberosEnabled = false;
        }

        /// <summary>
        /// Reverses GetObjectData, so the keys must match the names written there. Reading a key
        /// that was never written throws SerializationException, which is why the two optional
        /// groups are guarded by their flags.
        /// </summary>
        public Connection(SerializationInfo info, StreamingContext context)
        {
            m_strURL = info.GetString("m_strURL");
            m_iTimeOut = info.GetInt32("m_iTimeOut");
            m_isKerberosEnabled = info.GetBoolean("m_isKerberosEnabled");

            bool isCredentialsAvailable = info.GetBoolean("m_isCredentialsAvailable");
            bool isProxyCredentialsAvailable = info.GetBoolean("m_isProxyCredentialsAvailable");

            if (isCredentialsAvailable)
            {
                string strUserName = info.GetString("m_strUserName");
                string strPassword = info.GetString("m_strPassword");
                string strDomain = info.GetString("m_strDomain");
                NetworkCredential objCredentials = new NetworkCredential(strUserName, strPassword, strDomain);
                // The default credentials are written with empty user name, password and domain,
                // so those come back as the default credentials.
                bool isDefault = strUserName.Length == 0 && strPassword.Length == 0 && strDomain.Length == 0;
                Credentials = isDefault ? CredentialCache.DefaultCredentials : objCredentials;
            }

            if (isProxyCredentialsAvailable)
            {
                string strProxyHost = info.GetString("m_strProxyHost");
                int iProxyPort = info.GetInt32("m_iProxyPort");
                // Only host and port are serialized, so the proxy comes back as a plain WebProxy
                // for that address, whatever IWebProxy type was set before.
                m_objWebProxy = new WebProxy(strProxyHost, iProxyPort);

                string strProxyUserName = info.GetString("m_strProxyUserName");
                string strProxyPassword = info.GetString("m_strProxyPassword");
                string strProxyDomain = info.GetString("m_strProxyDomain");
                NetworkCredential objProxyCredentials = new NetworkCredential(strProxyUserName, strProxyPassword, strProxyDomain);
                // Proxy credentials are always rebuilt as a NetworkCredential, even when empty
                // strings were written for a proxy that had none.
                m_objWebProxy.Credentials = objProxyCredentials;
            }
        }

        public X509Certificate X509Certificate
        {
            get
            {
                return m_objX509Certificate;
            }
            set
            {
                m_objX509Certificate = value;
            }
        }

        public string URL
        {
            get
            {
                return m_strURL;
            }
            set
            {
                m_strURL = value;
            }
        }

        public ICredentials Credentials
        {
            get
            {
                return m_objCredentials;
            }
            set
            {
                m_objCredentials = value;
            }
        }

        public IWebProxy Proxy
        {
            get
            {
                return m_objWebProxy;
            }
            set
            {
                m_objWebProxy = value;
            }
        }

        public int TimeOut
        {
            get
            {
                return m_iTimeOut;
            }
            set
            {
                m_iTimeOut = value;
            }
        }

        public bool IsKerberosAuthenticationEnabled
        {
            get
            {
                return m_isKerberosEnabled;
            }
            set
            {
                m_isKerberosEnabled = value;
            }
        }

        public Connection Copy()
        {
            return Copy(URL);
        }

        /// <summary>
        /// Only the URL comes from the argument. Credentials, proxy and certificate are the same
        /// object references as in this instance, so changing one of those objects affects both
        /// connections, while reassigning a property on the copy does not.
        /// </summary>
        public Connection Copy(string strUrl)
        {
            Connection objConnectionCopy = new Connection(strUrl);
            objConnectionCopy.TimeOut = TimeOut;
            if (Credentials != null) objConnectionCopy.Credentials = Credentials;
            if (Proxy != null) objConnectionCopy.Proxy = Proxy;
            if (X509Certificate != null) objConnectionCopy.X509Certificate = X509Certificate;
            objConnectionCopy.IsKerberosAuthenticationEnabled = IsKerberosAuthenticationEnabled;
            return objConnectionCopy;
        }

        /// <summary>
        /// Writes timeout, URL and Kerberos flag unconditionally, then each optional group followed
        /// by its availability flag, which the serialization constructor reads first.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("m_iTimeOut", m_iTimeOut);
            info.AddValue("m_strURL", m_strURL);
            info.AddValue("m_isKerberosEnabled", m_isKerberosEnabled);

            if (m_objCredentials != null)
            {
                // Credentials are resolved for this connection's URL and the current Windows
                // identity's authentication type. A null result is stored as empty strings, which
                // the reading side turns into the default credentials. A null or relative URL
                // makes the Uri constructor throw.
                string authenticationType = WindowsIdentity.GetCurrent().AuthenticationType;
                Uri uri = new Uri(m_strURL);
                NetworkCredential objCredentials = m_objCredentials.GetCredential(uri, authenticationType) ?? new NetworkCredential();
                info.AddValue("m_strUserName", objCredentials.UserName);
                info.AddValue("m_strPassword", objCredentials.Password);
                info.AddValue("m_strDomain", objCredentials.Domain);
                info.AddValue("m_isCredentialsAvailable", true);
            }
            else
                info.AddValue("m_isCredentialsAvailable", false);


            if (m_objWebProxy != null)
            {
                string authenticationType = WindowsIdentity.GetCurrent().AuthenticationType;
                // The proxy host and port are whatever GetProxy returns for this one fixed
                // address, and the proxy credentials are looked up for that same address.
                Uri uri = new Uri("http://www.businessobjects.com");
                Uri proxyUri = m_objWebProxy.GetProxy(uri);
                info.AddValue("m_strProxyHost", proxyUri.Host);
                info.AddValue("m_iProxyPort", proxyUri.Port);
                // A proxy without credentials is written with empty ones.
                NetworkCredential objProxyCredentials = m_objWebProxy.Credentials?.GetCredential(uri, authenticationType) ?? new NetworkCredential();
                info.AddValue("m_strProxyUserName", objProxyCredentials.UserName);
                info.AddValue("m_strProxyPassword", objProxyCredentials.Password);
                info.AddValue("m_strProxyDomain", objProxyCredentials.Domain);
                info.AddValue("m_isProxyCredentialsAvailable", true);
            }
            else
                info.AddValue("m_isProxyCredentialsAvailable", false);
        }

        private ICredentials m_objCredentials;
        private IWebProxy m_objWebProxy;
        /// <summary>
        /// Timeout in seconds.
        /// </summary>
        private int m_iTimeOut;
        private string m_strURL;
        private X509Certificate m_objX509Certificate;
        private bool m_isKerberosEnabled;
    }
}
