/*
 * Holds one entry of a project's source history, its layer type, name and location plus optional
 * encrypted credential blobs, and turns it back into a map layer model. The user name, the
 * password and a token user/password pair are each serialized with BinaryFormatter, encrypted with
 * Windows DPAPI for the current user using m_key as entropy, and kept only as ciphertext. The Get
 * methods reverse those steps. WriteXml and ReadXml carry the type, name, location and each
 * non-null blob through XmlSerializer, with every blob preceded by its byte length so ReadXml can
 * size its buffer before decoding Base64. CreateMapLayerModel takes credentials from the
 * application settings, not from the stored blobs.
 */
using System;
using System.Xml;
using System.Security.Cryptography;
using System.IO;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Collections.Generic;
using ESRI.ArcGIS.Mobile.CatalogServices;
using ESRI.ArcGIS.Mobile.Client;
using ESRI.ArcGIS.Mobile.ClientManager.Properties;

namespace ESRI.ArcGIS.Mobile.ClientManager.Models.MapLayerModels
{
    /// <summary>
    /// Provides information about Project History source
    /// </summary>
    public class ProjectHistorySource : IXmlSerializable
    {
        #region private fields
        /// <summary>
        /// Encrypted BinaryFormatter image of a two-element string array, token user name then
        /// password; null when no token credential is stored.
        /// </summary>
        private byte[] m_tdata;
        /// <summary>
        /// Encrypted user name at index 0 and password at index 1. Every accessor indexes both
        /// slots, so the list must keep exactly two entries, with null meaning nothing stored.
        /// </summary>
        private List<byte[]> m_cdata = new List<byte[]>(2) { null, null };
        /// <summary>
        /// Entropy passed to both Protect and Unprotect, so a blob only decrypts with the same
        /// bytes; WriteXml never writes it.
        /// </summary>
        [NonSerialized]
        private byte[] m_key = { 0, 0, 0, 0, 0, 0, 0, 0, 0 };
        #endregion

        #region public properties
        /// <summary>
        /// Gets or sets the type of the source
        /// </summary>
        public MapLayerModelType MapLayerModelType { get; set; }

        /// <summary>
        /// Gets or sets the name of the source
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the location of the source
        /// </summary>
        public string Location { get; set; }
        #endregion

        #region IXmlSerializable members
        /// <summary>
        /// Gets the maplayer model
        /// </summary>
        /// <returns></returns>
        public MapLayerModel CreateMapLayerModel()
        {
            // Each case builds a model for one source type from Name and Location. Any type
            // without a case yields null, so callers must handle a null model.
            switch (MapLayerModelType)
            {
                case MapLayerModelType.MobileCache:
                    return new MobileCacheMapLayerModel(new MobileCacheMapLayerInfo()) { ServiceInfo = { CacheDirectory = Name, Name = Name }, ResourcePath = Location };
                case MapLayerModelType.MobileServer:
                    // Unlike the MobileCache case, the info object is built from Location, so the
                    // server address travels with it.
                    MobileCacheMapLayerModel fm = new MobileCacheMapLayerModel(new MobileCacheMapLayerInfo(Location)) { ServiceInfo = { CacheDirectory = Name, Name = Name }, ResourcePath = Location };
                    // Credentials come from the application settings, not from the encrypted blobs
                    // held by this object. With no settings credential, the model is returned
                    // without one.
                    if (Custom.Default.ArcGISOnlineServicesCredential != null)
                    {
                        fm.TokenCredential = Custom.Default.ArcGISOnlineServicesCredential.GetTokenCredential();
                        fm.Credential = Custom.Default.ArcGISOnlineServicesCredential.GetNetworkCredential();
                    }
                    return fm;
                case MapLayerModelType.FeatureService:
                    FeatureServiceMapLayerModel fsm = new FeatureServiceMapLayerModel(new FeatureServiceMapLayerInfo(Name, Location)) { ServiceInfo = { CacheDirectory = Name, Name = Name }, ResourcePath = Location };
                    // Only a token credential is attached here; no network credential is set for
                    // feature services.
                    if (Custom.Default.ArcGISOnlinePortalCredential != null)
                    {
                        fsm.TokenCredential = Custom.Default.ArcGISOnlinePortalCredential.GetTokenCredential();
                    }
                    return fsm;
                // Street data and tile caches need only a path, so Name is not used for them.
                case MapLayerModelType.StreetData:
                    return new StreetMapLayerModel(new StreetMapLayerInfo()) { ResourcePath = Location };
                case MapLayerModelType.TileCache:
                    return new TileCacheMapLayerModel(new TileCacheMapLayerInfo()) { ResourcePath = Location };
                case MapLayerModelType.TileService:
                    // Location serves as both the resource path and the service URL.
                    TileServiceMapLayerModel tsm = new TileServiceMapLayerModel(new TileServiceMapLayerInfo());
                    tsm.ServiceInfo.Name = Name;
                    tsm.ResourcePath = Location;
                    tsm.ServiceInfo.Url = Location;
                    return tsm;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Returns the stored user name by decrypting slot 0 with DPAPI for the current Windows
        /// user and deserializing the bytes. It returns null when nothing is stored or when the
        /// payload is not a string. Unprotect throws CryptographicException if another user or
        /// different entropy produced the blob, and the binder makes Deserialize throw if it is
        /// asked to resolve a type.
        /// </summary>
        internal string GetCredentials()
        {
            if (m_cdata[0] == null) return null;
            byte[] data = null;
            try
            {
                data = ProtectedData.Unprotect(m_cdata[0], m_key, DataProtectionScope.CurrentUser);
                BinaryFormatter formatter = new BinaryFormatter();
                formatter.Binder = new NoTypeBinder();
                using (MemoryStream stream = new MemoryStream(data))
                {
                    return formatter.Deserialize(stream) as string;
                }
            }
            finally
            {
                // Drops the local reference on both the return path and the exception path.
                data = null;
            }
        }
        
        /// <summary>
        /// Same steps as GetCredentials, applied to the password in slot 1.
        /// </summary>
        internal string GetPassword()
        {
            if (m_cdata[1] == null) return null;
            byte[] data = null;
            try
            {
                data = ProtectedData.Unprotect(m_cdata[1], m_key, DataProtectionScope.CurrentUser);
                BinaryFormatter formatter = new BinaryFormatter();
                formatter.Binder = new NoTypeBinder();
                using (MemoryStream stream = new MemoryStream(data))
                {
                    return formatter.Deserialize(stream) as string;
                }
            }
            finally
            {
                data = null;
            }
        }

        /// <summary>
        /// Decrypts the token blob and rebuilds a TokenCredential from the two-element array
        /// written by SaveCredentials(TokenCredential), reading index 0 as the user name and index
        /// 1 as the password.
        /// </summary>
        internal TokenCredential GetTokenCredentials()
        {
            if (m_tdata == null) return null;
            byte[] data = null;
            try
            {
                data = ProtectedData.Unprotect(m_tdata, m_key, DataProtectionScope.CurrentUser);
                BinaryFormatter formatter = new BinaryFormatter();
                formatter.Binder = new NoTypeBinder();
                using (MemoryStream stream = new MemoryStream(data))
                {
                    string[] s = formatter.Deserialize(stream) as string[];
                    return new TokenCredential(s[0], s[1]);
                }
            }
            finally
            {
                data = null;
            }
        }

        /// <summary>
        /// A null or empty name clears slot 0 instead of storing an empty value, so GetCredentials
        /// then returns null.
        /// </summary>
        internal void SaveCredentials(string username)
        {
            if (string.IsNullOrEmpty(username)) { m_cdata[0] = null; return; }
            BinaryFormatter formatter = new BinaryFormatter();
            using (MemoryStream stream = new MemoryStream())
            {
                formatter.Serialize(stream, username);
                // Rewinds after Serialize so the whole stream, from its first byte, is copied into
                // a buffer of exactly stream.Length bytes before encryption.
                stream.Position = 0;
                byte[] data = new byte[stream.Length];
                stream.Read(data, 0, data.Length);
                m_cdata[0] = ProtectedData.Protect(data, m_key, DataProtectionScope.CurrentUser);
            }
        }

        /// <summary>
        /// Mirrors SaveCredentials(string) for slot 1; the finally block only clears the
        /// parameter's local copy.
        /// </summary>
        internal void SavePassword(string password)
        {
            try
            {
                if (string.IsNullOrEmpty(password)) { m_cdata[1] = null; return; }
                BinaryFormatter formatter = new BinaryFormatter();
                using (MemoryStream stream = new MemoryStream())
                {
                    formatter.Serialize(stream, password);
                    stream.Position = 0;
                    byte[] data = new byte[stream.Length];
                    stream.Read(data, 0, data.Length);
                    m_cdata[1] = ProtectedData.Protect(data, m_key, DataProtectionScope.CurrentUser);
                }
            }
            finally
            {
                password = null;
            }
        }

        /// <summary>
        /// Replaces the list with a fresh two-slot list rather than an empty one, keeping indexes 0
        /// and 1 valid for the other methods.
        /// </summary>
        internal void ClearCredentials()
        {
            m_cdata = new List<byte[]>(2) { null, null };
            m_tdata = null;
        }

        /// <summary>
        /// Packs the user name and password into one array so both are encrypted as a single blob.
        /// A null credential removes the stored token.
        /// </summary>
        internal void SaveCredentials(TokenCredential credential)
        {
            if (credential == null) { m_tdata = null; return; }
            string[] s = new string[2];
            try
            {
                s[0] = credential.UserName;
                s[1] = credential.Password;
                BinaryFormatter formatter = new BinaryFormatter();
                using (MemoryStream stream = new MemoryStream())
                {
                    formatter.Serialize(stream, s);
                    stream.Position = 0;
                    byte[] data = new byte[stream.Length];
                    stream.Read(data, 0, data.Length);
                    m_tdata = ProtectedData.Protect(data, m_key, DataProtectionScope.CurrentUser);
                }
            }
            finally
            {
                s = null;
                credential = null;
            }
        }

        /// <summary>
        /// Method used to represent object as an XML schema
        /// </summary>
        /// <returns></returns>
        public XmlSchema GetSchema()
        {
            // No schema is supplied; XmlSerializer relies on ReadXml and WriteXml alone.
            return null;
        }

        /// <summary>
        /// Method used to convert an XML structured document into an object instance
        /// </summary>
        /// <param name="reader"></param>
        public virtual void ReadXml(XmlReader reader)
        {
            // Walks nodes until the closing ProjectHistorySource element or the end of input,
            // dispatching on the current node's local name. Each handled case advances the reader
            // itself, which keeps the loop from spinning on one node.
            while (!reader.EOF)
            {
                switch (reader.LocalName)
                {
                    // The start tag is stepped into so its children are visited; the matching end
                    // tag is consumed and ends reading.
                    case "ProjectHistorySource": if (reader.NodeType == XmlNodeType.EndElement) { reader.ReadEndElement(); return; } else reader.Read(); continue;
                    case "Name": Name = reader.ReadElementContentAsString(); continue;
                    case "Location": Location = reader.ReadElementContentAsString(); continue;
                    // Parsing ignores case, matching the enum name WriteXml emits. An unknown type
                    // name makes Enum.Parse throw ArgumentException.
                    case "SourceType": MapLayerModelType = (MapLayerModelType)Enum.Parse(typeof(MapLayerModelType), reader.ReadElementContentAsString(), true); continue;
                    // The length element must come before its data element, because the buffer is
                    // allocated here; WriteXml emits them in that order. For example, a
                    // Credential1Length of 4 allocates four bytes, and a following Credential1 of
                    // AQIDBA== fills them with 1, 2, 3, 4.
                    case "Credential1Length": m_cdata[0] = new byte[reader.ReadElementContentAsInt()]; continue;
                    // The first call fills the buffer with exactly the declared number of bytes.
                    // The second call finds no content left, returns 0 and moves the reader past
                    // the closing tag, so the loop sees the next element.
                    case "Credential1": reader.ReadElementContentAsBase64(m_cdata[0], 0, m_cdata[0].Length); reader.ReadElementContentAsBase64(new byte[1], 0, 1); continue;
                    case "Credential2Length": m_cdata[1] = new byte[reader.ReadElementContentAsInt()]; continue;
                    case "Credential2": reader.ReadElementContentAsBase64(m_cdata[1], 0, m_cdata[1].Length); reader.ReadElementContentAsBase64(new byte[1], 0, 1); continue;
                    case "TokenLength": m_tdata = new byte[reader.ReadElementContentAsInt()]; continue;
                    case "Token": reader.ReadElementContentAsBase64(m_tdata, 0, m_tdata.Length); reader.ReadElementContentAsBase64(new byte[1], 0, 1); continue;
                    // Whitespace and unknown elements are skipped. An unexpected end tag, such as
                    // that of an enclosing element, is consumed and ends reading.
                    default: if (reader.NodeType == XmlNodeType.EndElement) { reader.ReadEndElement(); return; } else reader.Skip(); break;
                }
            }
        }

        /// <summary>
        /// Method used to serialize the object instance into an XML structured document
        /// </summary>
        /// <param name="writer">Destination to write to</param>
        public virtual void WriteXml(XmlWriter writer)
        {
            // The caller writes the enclosing element, so only the children are written here, and
            // ReadXml finds them inside ProjectHistorySource.
            writer.WriteElementString("SourceType", MapLayerModelType.ToString());
            writer.WriteElementString("Name", Name);
            writer.WriteElementString("Location", Location);
            // Each blob is written only when present, as a length element followed by its Base64
            // data; ReadXml needs this order to size its buffer.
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
        #endregion

        /// <summary>
        /// Refuses every type lookup, so only strings and string arrays can be read back
        /// </summary>
        private sealed class NoTypeBinder : SerializationBinder
        {
            /// <summary>
            /// Every lookup throws, so Deserialize fails on any payload that asks the binder to
            /// resolve a type, and the exception propagates out of the Get methods.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                throw new SerializationException("Unexpected type in stored credentials.");
            }
        }
    }
}
