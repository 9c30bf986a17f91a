/*
 * Keeps a user's network and token credentials encrypted, both in memory and in the project XML,
 * along with three flags that control what may be saved. Each credential is kept as a string
 * array, serialized with BinaryFormatter and protected with DPAPI for the current Windows user, so
 * the bytes can only be turned back into credentials under that same account. The Get methods
 * decrypt and rebuild a fresh credential object on each call, and the Save methods load the
 * current credential, change one part and re-encrypt the whole array. WriteXml writes the
 * encrypted bytes only when the flags allow it, each preceded by its length, and ReadXml relies on
 * that order to size the buffers it fills.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using System.Xml;
using System.ComponentModel;
using System.Xml.Schema;
using System.Security.Cryptography;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Net;
using ESRI.ArcGIS.Mobile.ClientManager.Properties;
using ESRI.ArcGIS.Mobile.CatalogServices;

namespace ESRI.ArcGIS.Mobile.ClientManager.Models
{
    /// <summary>
    /// User Credential class to save user network/token credential information
    /// </summary>
    public class UserCredentials : IXmlSerializable, INotifyPropertyChanged
    {
        #region Memebers
        /// <summary>
        /// Encrypted serialized network credential holding domain, user name and password in that
        /// order; null means none is stored.
        /// </summary>
        private byte[] m_cdata;
        /// <summary>
        /// Encrypted serialized token credential holding user name then password; null means none
        /// is stored.
        /// </summary>
        private byte[] m_tdata;
        private bool m_canSaveNetworkCredentials;
        private bool m_canSaveTokenCredentials;
        private bool m_useLoggedInNetworkCredential;
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public UserCredentials()
        {
            // New instances default to the logged-in network credential, and both save flags start
            // false, so WriteXml writes no credential data until they are set.
            m_useLoggedInNetworkCredential = true;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets a boolean indicating if network credential can be saved
        /// </summary>
        public bool CanSaveNetworkCredentials
        {
            get { return m_canSaveNetworkCredentials; }
            set 
            {
                // Notifies only on an actual change, as the other two flags do.
                if (m_canSaveNetworkCredentials != value)
                {
                    m_canSaveNetworkCredentials = value;
                    RaisePropertyChanged("CanSaveNetworkCredentials");
                }
            }
        }

        /// <summary>
        /// Gets or sets a boolean indicating if token credential can be saved
        /// </summary>
        public bool CanSaveTokenCredentials
        {
            get { return m_canSaveTokenCredentials; }
            set 
            {
                if (m_canSaveTokenCredentials != value)
                {
                    m_canSaveTokenCredentials = value;
                    RaisePropertyChanged("CanSaveTokenCredentials");
                }
            }
        }

        /// <summary>
        /// Gets or sets a boolean indicating if logged in network credential should be used
        /// </summary>
        public bool UseLoggedInNetworkCredential
        {
            get 
            { 
                return m_useLoggedInNetworkCredential; 
            }
            set 
            {
                if (m_useLoggedInNetworkCredential != value)
                {
                    m_useLoggedInNetworkCredential = value;
                    RaisePropertyChanged("UseLoggedInNetworkCredential");
                }
            }
        }
        #endregion

        #region Internal Method
        /// <summary>
        /// Get user name associated with network credential
        /// </summary>
        /// <returns></returns>
        internal string GetNetworkUserName()
        {
            NetworkCredential credential = GetNetworkCredential();
            if (credential == null)
            {
                return null;
            }
            // A domain is joined with a backslash, e.g. domain corp and user jdoe give
            // "corp\jdoe", the same form SaveNetworkUsername splits.
            if (!string.IsNullOrEmpty(credential.Domain))
            {
                return credential.Domain + "\\" + credential.UserName;
            }
            else
            {
                return credential.UserName;
            }
        }

        /// <summary>
        /// Get user name associated with tokent credential
        /// </summary>
        /// <returns></returns>
        internal string GetTokenUserName()
        {
            TokenCredential credential = GetTokenCredential();
            if (credential == null)
            {
                return null;
            }
            return credential.UserName;
        }

        /// <summary>
        /// Save user name associated with network credential
        /// </summary>
        /// <returns></returns>
        internal void SaveNetworkUsername(string username)
        {
            // The existing credential is loaded first so that changing the user name keeps the
            // stored password.
            NetworkCredential credential = GetNetworkCredential();
            if (credential == null)
            {
                credential = new NetworkCredential();
            }
            // An empty name clears user and domain but keeps the password and leaves
            // UseLoggedInNetworkCredential unchanged.
            if(string.IsNullOrEmpty(username))
            {
                credential.UserName = null;
                credential.Domain = null;
            }
            else
            {
                // Text before the first backslash becomes the domain: "corp\jdoe" gives domain
                // corp and user jdoe, while "jdoe" alone clears the domain.
                string[] userInfo = username.Split(new char[] { '\\' });
                if (userInfo.Length > 1)
                {
                    credential.Domain = userInfo[0];
                    credential.UserName = userInfo[1];
                }
                else
                {
                    credential.Domain = null;
                    credential.UserName = username;
                }
                // Storing an explicit user name switches away from the logged-in credential, which
                // is also one of the conditions WriteXml needs to persist the network data.
                UseLoggedInNetworkCredential = false;
            }
            SaveNetwrokCredential(credential);
        }

        /// <summary>
        /// Save user name associated with token credential
        /// </summary>
        /// <returns></returns>
        internal void SaveTokenUserName(string username)
        {
            // Works like the network version, but there is no domain and the logged-in flag is not
            // touched.
            TokenCredential credential = GetTokenCredential();
            if (credential == null)
            {
                credential = new TokenCredential();
            }
            if(string.IsNullOrEmpty(username))
            {
                credential.UserName = null;
            }
            else
            {
                credential.UserName = username;
            }
            SaveTokenCredentials(credential);
        }

        /// <summary>
        /// Save network password associated with network credential
        /// </summary>
        /// <returns></returns>
        internal void SaveNetworkPassword(String password)
        {
            // Only the password changes; the stored user name and domain are kept.
            NetworkCredential credential = GetNetworkCredential();
            if (credential == null)
            {
                credential = new NetworkCredential();
            }
            credential.Password = password;
            SaveNetwrokCredential(credential);
            password = null;
        }

        /// <summary>
        /// Save token password associated with token credential
        /// </summary>
        /// <returns></returns>
        internal void SaveTokenPassword(String password)
        {
            TokenCredential credential = GetTokenCredential();
            if (credential == null)
            {
                credential = new TokenCredential();
            }
            credential.Password = password;
            SaveTokenCredentials(credential);
            password = null;
        }

        /// <summary>
        /// Get network credential
        /// </summary>
        /// <returns></returns>
        internal NetworkCredential GetNetworkCredential()
        {
            // Returns null when nothing is stored; decrypting data protected for a different
            // Windows user throws CryptographicException, which is not caught here.
            if (m_cdata == null)
            {
                return null;
            }
            byte[] buffer = null;
            try
            {
                // use data protection to retrieve encrypted data
                buffer = ProtectedData.Unprotect(m_cdata, null, DataProtectionScope.CurrentUser);
                BinaryFormatter formater = new BinaryFormatter();
                // The binder limits deserialization to string arrays and strings; any other type
                // in the data throws SerializationException.
                formater.Binder = new StringArrayBinder();
                using (MemoryStream s = new MemoryStream(buffer))
                {
                    string[] info = formater.Deserialize(s) as string[];
                    // The NetworkCredential constructor takes user name, password and domain, so
                    // the stored order (domain, user, password) is read as indices 1, 2, 0.
                    NetworkCredential credential = new NetworkCredential(info[1], info[2], info[0]);
                    return credential;
                }
            }
            finally
            {
                buffer = null;
            }
        }

        /// <summary>
        /// Save network credential
        /// </summary>
        /// <returns></returns>
        internal void SaveNetwrokCredential(NetworkCredential credential)
        {
            // Passing null erases the stored network credential without raising change
            // notifications.
            if (credential == null)
            {
                m_cdata = null;
                return;
            }
            string[] buffer = new string[3];
            try
            {
                // save network domain as first element
                buffer[0] = credential.Domain;
                // save network user name as second element
                buffer[1] = credential.UserName;
                // save network password as third element
                buffer[2] = credential.Password;
                BinaryFormatter formatter = new BinaryFormatter();
                using (MemoryStream s = new MemoryStream())
                {
                    formatter.Serialize(s, buffer);
                    // set pointer to begining of stream
                    s.Position = 0;
                    // The stream was rewound, so this read copies every serialized byte from the
                    // start into an array of exactly the stream's length.
                    byte[] tbuffer = new byte[s.Length];
                    s.Read(tbuffer, 0, tbuffer.Length);
                    // save encrypted data
                    m_cdata = ProtectedData.Protect(tbuffer, null, DataProtectionScope.CurrentUser);
                }
                // Listeners are notified under the names NetworkUserName and NetworkPassword only
                // after m_cdata holds the new encrypted data.
                RaisePropertyChanged("NetworkUserName");
                RaisePropertyChanged("NetworkPassword");
            }
            finally
            {
                buffer = null;
                credential = null;
            }
        }

        /// <summary>
        /// Get token credential
        /// </summary>
        /// <returns></returns>
        internal TokenCredential GetTokenCredential()
        {
            if (m_tdata == null)
            {
                return null;
            }
            byte[] buffer = null;
            try
            {
                // use data protection to retrieve encrypted data
                buffer = ProtectedData.Unprotect(m_tdata, null, DataProtectionScope.CurrentUser);
                BinaryFormatter formater = new BinaryFormatter();
                formater.Binder = new StringArrayBinder();
                using (MemoryStream s = new MemoryStream(buffer))
                {
                    string[] info = formater.Deserialize(s) as string[];
                    // Index order matches SaveTokenCredentials: user name at 0, password at 1.
                    TokenCredential credential = new TokenCredential(info[0], info[1]);
                    return credential;
                }
            }
            finally
            {
                buffer = null;
            }
        }

        /// <summary>
        /// Save token credential
        /// </summary>
        /// <returns></returns>
        internal void SaveTokenCredentials(TokenCredential credential)
        {
            // Passing null erases the stored token without raising change notifications.
            if (credential == null)
            {
                m_tdata = null;
                return;
            }
            string[] buffer = new string[2];
            try
            {
                // save token username as first encrypted element
                buffer[0] = credential.UserName;
                // save token password as second encrypted element
                buffer[1] = credential.Password;
                BinaryFormatter formatter = new BinaryFormatter();
                using (MemoryStream s = new MemoryStream())
                {
                    formatter.Serialize(s, buffer);
                    // set pointer to begining of stream
                    s.Position = 0;
                    byte[] tbuffer = new byte[s.Length];
                    s.Read(tbuffer, 0, tbuffer.Length);
                    // save encrypted data
                    m_tdata = ProtectedData.Protect(tbuffer, null, DataProtectionScope.CurrentUser);
                }
                RaisePropertyChanged("TokenUserName");
                RaisePropertyChanged("TokenPassword");
            }
            finally
            {
                buffer = null;
                credential = null;
            }
        }

        internal void ClearNetworkCredentials()
        {
            // Unlike passing null to the save methods, clearing does raise the user name and
            // password notifications.
            m_cdata = null;
            RaisePropertyChanged("NetworkUserName");
            RaisePropertyChanged("NetworkPassword");
        }

        internal void ClearTokenCredential()
        {
            m_tdata = null;
            RaisePropertyChanged("TokenUserName");
            RaisePropertyChanged("TokenPassword");
        }
        #endregion

        #region IXmlSerializable Members
        /// <summary>
        /// IXmlSerializable -not used
        /// </summary>
        /// <returns></returns>
        public XmlSchema GetSchema()
        {
            return null;
        }

        /// <summary>
        /// Read network/token credential from xmldocument
        /// </summary> 
        /// <param name="reader"></param>
        public void ReadXml(XmlReader reader)
        {
            // Reads sibling elements until the enclosing end element, which it consumes before
            // returning; fields are set directly, so no change events fire while loading.
            while (!reader.EOF)
            {
                switch (reader.LocalName)
                {
                    case "UserCredentials":
                        // The wrapping start element is stepped into so that its children are read
                        // next.
                        if (reader.NodeType == XmlNodeType.Element)
                        {
                            reader.Read();
                            continue;
                        }
                        break;
                    case "CanSaveNetworkCredentials":
                        m_canSaveNetworkCredentials = bool.Parse(reader.ReadElementContentAsString());
                        continue;
                    case "CanSaveTokenCredentials":
                        m_canSaveTokenCredentials = bool.Parse(reader.ReadElementContentAsString());
                        continue;
                    case "UseLoggedInNetworkCredential":
                        m_useLoggedInNetworkCredential = bool.Parse(reader.ReadElementContentAsString());
                        continue;
                    case "CredentialLength":
                        // The length element must come before its data element, because it
                        // allocates the array that the data element fills; WriteXml writes them in
                        // this order.
                        m_cdata = new byte[reader.ReadElementContentAsInt()];
                        continue;
                    case "Credential":
                        // The first call fills the whole pre-sized array; the second finds no
                        // content left and moves the reader past the element's end tag.
                        reader.ReadElementContentAsBase64(m_cdata, 0, m_cdata.Length);
                        // read till end element
                        reader.ReadElementContentAsBase64(new byte[1], 0, 1);
                        continue;
                    case "TokenLength":
                        m_tdata = new byte[reader.ReadElementContentAsInt()];
                        continue;
                    case "Token":
                        reader.ReadElementContentAsBase64(m_tdata, 0, m_tdata.Length);
                        // read till end element
                        reader.ReadElementContentAsBase64(new byte[1], 0, 1);
                        continue;
                    default:
                        if (reader.NodeType == XmlNodeType.EndElement)
                        {
                            reader.ReadEndElement();
                            return;
                        }
                        break;
                }
                if (reader.NodeType == XmlNodeType.EndElement)
                {
                    reader.ReadEndElement();
                    return;
                }
                // Unrecognized elements and other nodes are skipped whole.
                reader.Skip();
            }
        }

        /// <summary>
        /// write network/token credentials into xmldocument.
        /// </summary>
        /// <param name="writer"></param>
        public void WriteXml(XmlWriter writer)
        {
            // bool.ToString writes "True" or "False", which bool.Parse in ReadXml accepts.
            writer.WriteElementString("CanSaveNetworkCredentials", CanSaveNetworkCredentials.ToString());
            writer.WriteElementString("CanSaveTokenCredentials", CanSaveTokenCredentials.ToString());
            writer.WriteElementString("UseLoggedInNetworkCredential", UseLoggedInNetworkCredential.ToString());
            // Network data is written only when saving is allowed, data exists and the logged-in
            // credential is not in use; otherwise a reload leaves m_cdata null.
            if (CanSaveNetworkCredentials && m_cdata != null && !UseLoggedInNetworkCredential)
            {
                writer.WriteElementString("CredentialLength", m_cdata.Length.ToString());
                writer.WriteStartElement("Credential");
                writer.WriteBase64(m_cdata, 0, m_cdata.Length);
                writer.WriteEndElement();
            }
            // The token has no logged-in alternative, so only the save flag and the presence of
            // data decide.
            if (CanSaveTokenCredentials && m_tdata != null)
            {
                writer.WriteElementString("TokenLength", m_tdata.Length.ToString());
                writer.WriteStartElement("Token");
                writer.WriteBase64(m_tdata, 0, m_tdata.Length);
                writer.WriteEndElement();
            }
        }
        #endregion

        #region INotifyPropertyChanged Members
        public event PropertyChangedEventHandler PropertyChanged;

        private void RaisePropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        #region ICloneable Members
        public UserCredentials Clone()
        {
            // The flag setters run on a fresh instance with no subscribers, so no events fire. The
            // encrypted arrays are shared by reference, and later saves or clears on either object
            // assign new arrays to that object only.
            return new UserCredentials()
            {
                CanSaveNetworkCredentials = this.CanSaveNetworkCredentials,
                CanSaveTokenCredentials = this.CanSaveTokenCredentials,
                UseLoggedInNetworkCredential = this.UseLoggedInNetworkCredential,
                m_cdata = this.m_cdata,
                m_tdata = this.m_tdata
            };
        }
        #endregion

        /// <summary>
        /// Restricts deserialization of stored credentials to string arrays
        /// </summary>
        private sealed class StringArrayBinder : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                // Matches on the type's full name only, ignoring assemblyName, so
                // "System.String[]" and "System.String" are the only types accepted.
                if (typeName == typeof(string[]).FullName)
                {
                    return typeof(string[]);
                }
                if (typeName == typeof(string).FullName)
                {
                    return typeof(string);
                }
                throw new SerializationException("Unexpected type in stored credential data.");
            }
        }
    }
}
