/*
 * Records one previously used map data source: its type, name and location, plus optional
 * credentials. Usernames, passwords and token credentials are kept only as ProtectedData blobs
 * tied to the current Windows user, and the Get methods decrypt them on demand. WriteXml emits the
 * fields and, for each blob that is present, its length followed by its Base64 data. ReadXml reads
 * them back by element name until a closing tag. CreateMapDataSource turns the stored type, name
 * and location into a new data source object.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ESRI.ArcGIS.Mobile.Client;
using ESRI.ArcGIS.Mobile.CatalogServices;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace ESRI.ArcGIS.Mobile.ClientManager.Model.MapDataSources
{
    public class ProjectHistorySource : System.Xml.Serialization.IXmlSerializable
    {
        /// <summary>
        /// Encrypted credential slots: index 0 holds the username and index 1 the password, and
        /// null means nothing is saved. Both slots always exist, because ClearCredentials rebuilds
        /// the list with two nulls.
        /// </summary>
        List<byte[]> m_cdata = new List<byte[]>(2) { null, null };
        /// <summary>
        /// Passed as the optional entropy to every Protect and Unprotect call. The bytes used to
        /// protect a blob must be supplied again to unprotect it, and WriteXml never writes them
        /// out.
        /// </summary>
        [NonSerialized]
        byte[] m_key = new Byte[] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
        /// <summary>
        /// Encrypted token credential: a presence flag and a string for the user name, then the
        /// same for the password.
        /// </summary>
        private byte[] m_tdata;

        /// <summary>
        /// Gets the <see cref="MapDataSourceType"/>
        /// </summary>
        public MapDataSourceType SourceType { get; set; }

        /// <summary>
        /// Gets the name of the project
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets the location of the project source
        /// </summary>
        public string Location { get; set; }

        public MapDataSource CreateMapDataSource()
        {
            // Each known type maps Name and Location onto a new data source; an unknown type
            // yields null.
            switch (SourceType)
            {
              case MapDataSourceType.MobileCache:
                {
                    // A local cache gets a default MobileCacheInfo, while the server case below
                    // passes Location to MobileCacheInfo. Both store Name as the cache directory
                    // and the service name.
                    MobileCacheDataSource dataSource = new MobileCacheDataSource(new MobileCacheInfo());
                    dataSource.ServiceInfo.CacheDirectory = Name;
                    dataSource.ServiceInfo.Name = Name;
                    dataSource.ResourcePath = Location;
                    return dataSource;
                }
              case MapDataSourceType.MobileServer:
                {
                    MobileCacheDataSource dataSource = new MobileCacheDataSource(new MobileCacheInfo(Location));
                    dataSource.ServiceInfo.CacheDirectory = Name;
                    dataSource.ServiceInfo.Name = Name;
                    dataSource.ResourcePath = Location;
                    return dataSource;
                }
              case MapDataSourceType.StreetLayer:
                {
                    StreetMapDataSource dataSource = new StreetMapDataSource(new StreetMapLayerInfo());
                    dataSource.ServiceInfo.Name = Name;
                    dataSource.ServiceInfo.CacheDirectory = Name;
                    dataSource.ResourcePath = Location;
                    return dataSource;
                }
              case MapDataSourceType.TileCacheLayer:
                {
                    TileCacheDataSource dataSource = new TileCacheDataSource(new TileCacheMapLayerInfo());
                    dataSource.ServiceInfo.Name = Name;
                    dataSource.ServiceInfo.CacheDirectory = Name;
                    dataSource.ResourcePath = Location;
                    return dataSource;
                }
              case MapDataSourceType.TileServiceLayer:
                {
                    // A tile service takes Location as both the resource path and the URL, and no
                    // cache directory is set.
                    TileServiceDataSource dataSource = new TileServiceDataSource(new TileServiceMapLayerInfo());
                    dataSource.ServiceInfo.Name = Name;
                    dataSource.ResourcePath = Location;
                    dataSource.ServiceInfo.Url = Location;
                    return dataSource;
                }   
              default:
                return null;
            }
        }


        #region Credential Mthods

        internal string GetCredentials()
        {
            // A null slot means no username was saved, so there is nothing to decrypt.
            if (m_cdata[0] == null)
                return null;

            byte[] data = null;
            try
            {
                // Unprotect works only for the same Windows user and with the same entropy bytes
                // that were used to protect the blob. Otherwise it throws a
                // CryptographicException, which is not caught here and reaches the caller.
                data = ProtectedData.Unprotect(m_cdata[0], m_key, DataProtectionScope.CurrentUser);

                return Encoding.UTF8.GetString(data);
            }
            finally
            {
                data = null;
            }
        }

        internal string GetPassword()
        {
            // Same steps as GetCredentials, but for the password slot.
            if (m_cdata[1] == null)
                return null;

            byte[] data = null;
            try
            {
                data = ProtectedData.Unprotect(m_cdata[1], m_key, DataProtectionScope.CurrentUser);

                return Encoding.UTF8.GetString(data);
            }
            finally
            {
                data = null;
            }
        }

        internal TokenCredential GetTokenCredentials()
        {
            if (m_tdata == null)
                return null;

            byte[] data = null;
            try
            {
                data = ProtectedData.Unprotect(m_tdata, m_key, DataProtectionScope.CurrentUser);

                using (MemoryStream ms = new MemoryStream(data))
                using (BinaryReader binReader = new BinaryReader(ms, Encoding.UTF8))
                {
                    // Decodes the layout written by SaveCredentials(TokenCredential). For the user
                    // name and then the password, it reads a bool flag and, only when the flag is
                    // true, a length-prefixed UTF-8 string; a false flag yields null.
                    string[] token = new string[2];
                    for (int i = 0; i < token.Length; i++)
                        token[i] = binReader.ReadBoolean() ? binReader.ReadString() : null;
                    // Argument order matches the order the parts were written: user name first,
                    // then password.
                    return new TokenCredential(token[0], token[1]);
                }
            }
            finally
            {
                data = null;
            }
        }
        internal void SaveCredentials(string username)
        {
            // A null or empty username clears slot 0 instead of encrypting an empty string.
            if (String.IsNullOrEmpty(username))
            {
                m_cdata[0] = null;
                return;
            }

            byte[] streamingData = Encoding.UTF8.GetBytes(username);

            // CurrentUser scope means only the same Windows user account can decrypt this blob
            // later.
            m_cdata[0] = ProtectedData.Protect(
                streamingData,
                m_key,
                DataProtectionScope.CurrentUser);
        }

        internal void SavePassword(string password)
        {
            try
            {
                // Same rule as for the username: a null or empty password clears slot 1.
                if (String.IsNullOrEmpty(password))
                {
                    m_cdata[1] = null;
                    return;
                }

                byte[] streamingData = Encoding.UTF8.GetBytes(password);

                m_cdata[1] = ProtectedData.Protect(
                    streamingData,
                    m_key,
                    DataProtectionScope.CurrentUser);
            }
            finally
            {
                password = null;
            }
        }

        internal void ClearCredentials()
        {
            // A new two-slot list keeps indexes 0 and 1 valid for later saves and reads.
            m_cdata = new List<byte[]>(2) { null, null };
            m_tdata = null;
        }

        internal void SaveCredentials(TokenCredential credential)
        {
            // A null credential removes the saved token.
            if (credential == null)
            {
                m_tdata = null;
                return;
            }
            string[] token = new string[2];
            try
            {
                token[0] = credential.UserName;
                token[1] = credential.Password;

                using (MemoryStream tokenStream = new MemoryStream())
                using (BinaryWriter binWriter = new BinaryWriter(tokenStream, Encoding.UTF8))
                {
                    // Worked example: user name "ab" with a null password becomes 01, 02 61 62,
                    // 00. That is a true flag, a one-byte length prefix and the UTF-8 bytes, then
                    // a false flag with no string, five bytes in all.
                    foreach (string part in token)
                    {
                        binWriter.Write(part != null);
                        if (part != null)
                            binWriter.Write(part);
                    }
                    // Flush pushes any buffered bytes into the stream before its length is taken.
                    binWriter.Flush();

                    // Change the read/write position of the
                    // stream holders to zero for subsequent use.
                    tokenStream.Position = 0;

                    // Copies exactly the bytes written so far out of the stream for encryption.
                    byte[] streamingData = new byte[tokenStream.Length];
                    tokenStream.Read(streamingData, 0, streamingData.Length);

                    m_tdata = ProtectedData.Protect(
                        streamingData,
                        m_key,
                        DataProtectionScope.CurrentUser);
                }
            }
            finally
            {
                token = null;
                credential = null;
            }
        }

        #endregion
        public System.Xml.Schema.XmlSchema GetSchema()
        {
            return null;
        }

        public virtual void ReadXml(XmlReader reader)
        {
            // Reads child elements by local name until a closing tag. Every branch advances the
            // reader, either through a Read or ReadElementContent call or through Skip.
            while (!reader.EOF)
            {
                switch (reader.LocalName)
                {
                  // Handles the wrapper element itself: its start tag is stepped into, and its end
                  // tag finishes reading.
                  case "ProjectHistorySource":
                    if (reader.NodeType == XmlNodeType.EndElement)
                    {
                        reader.ReadEndElement();
                        return;
                    }

                    reader.Read();
                    continue;
                  case "Name":
                    Name = reader.ReadElementContentAsString();
                    
                    continue;
                  case "Location":
                    Location = reader.ReadElementContentAsString();
                    continue;
                  case "SourceType":
                    // Parsing ignores case, so any casing of a MapDataSourceType name loads; an
                    // unknown name throws.
                    SourceType = (MapDataSourceType)Enum.Parse(typeof(MapDataSourceType), reader.ReadElementContentAsString(), true);
                    continue;
                  case "Credential1Length":
                    // A length element must come before its data element, because it allocates the
                    // buffer the data is read into. WriteXml writes them in that order.
                    m_cdata[0] = new byte[reader.ReadElementContentAsInt()];
                    continue;
                  case "Credential1":
                    // The first call fills the buffer with the decoded bytes. The second call
                    // finds no bytes left, returns 0 and moves the reader past the end tag, ready
                    // for the next sibling.
                    reader.ReadElementContentAsBase64(m_cdata[0], 0, m_cdata[0].Length);
                    reader.ReadElementContentAsBase64(new byte[1], 0, 1);
                    continue;
                  case "Credential2Length":
                    m_cdata[1] = new byte[reader.ReadElementContentAsInt()];
                    continue;
                  case "Credential2":
                    reader.ReadElementContentAsBase64(m_cdata[1], 0, m_cdata[1].Length);
                    reader.ReadElementContentAsBase64(new byte[1], 0, 1);
                    continue;
                  case "TokenLength":
                    m_tdata = new byte[reader.ReadElementContentAsInt()];
                    continue;
                  case "Token":
                    reader.ReadElementContentAsBase64(m_tdata, 0, m_tdata.Length);
                    reader.ReadElementContentAsBase64(new byte[1], 0, 1);
                    continue;
                }
                // Any other end tag also ends reading, and unknown elements are skipped whole.
                if (reader.NodeType == XmlNodeType.EndElement)
                {
                    reader.ReadEndElement();
                    return;
                }
                else
                    reader.Skip();
                
            }
        }

        public virtual void WriteXml(XmlWriter writer)
        {
            // Each length element is written just before its data element, as ReadXml requires. A
            // credential that is absent writes nothing, so ReadXml leaves that slot untouched.
            writer.WriteElementString("SourceType", SourceType.ToString());
            writer.WriteElementString("Name", Name);
            writer.WriteElementString("Location", Location);
            if (m_cdata[0] != null)
            {
                writer.WriteElementString("Credential1Length", m_cdata[0].Length.ToString());
                writer.WriteStartElement("Credential1");
                writer.WriteBase64(m_cdata[0], 0, m_cdata[0].Length);
                writer.WriteEndElement();
            }
            if (m_cdata[1] != null)
            {
                writer.WriteElementString("Credential2Length", m_cdata[1].Length.ToString());
                writer.WriteStartElement("Credential2");
                writer.WriteBase64(m_cdata[1], 0, m_cdata[1].Length);
                writer.WriteEndElement();
            }
            if (m_tdata != null)
            {
                writer.WriteElementString("TokenLength", m_tdata.Length.ToString());
                writer.WriteStartElement("Token");
                writer.WriteBase64(m_tdata, 0, m_tdata.Length);
                writer.WriteEndElement();
            }
        }   
    }
}
