/*
 * Extends the project resource with web-service details and keeps optional saved credentials for
 * it: a user name and password in two slots, and a token credential. Each is encrypted with the
 * Windows data protection API for the current user before it is stored. The Save and Get methods
 * convert between plain values and these encrypted byte arrays. WriteXml stores the arrays as
 * base64 with a length element before each, but only when CanSaveCredentials is true, and ReadXml
 * continues where the base reader stops, sizing each buffer from its length element. Name falls
 * back to ResourceLocation while unset.
 */
using System.Text;
using System.IO;
using System.Xml;
using System.Collections.Generic;
using System.Security.Cryptography;
using System;
using ESRI.ArcGIS.Mobile.CatalogServices;


namespace ESRI.ArcGIS.Mobile.ClientManager.Model
{
    public class WebDataSource : ProjectDataSource
    {
        public WebDataSource()
        {
            // Sets the type to Web, so IsValid depends only on ResourceLocation being non-empty.
            this.ResourceType = ProjectDataSourceType.Web;
        }

        [NonSerialized]
        private readonly byte[] key = Encoding.UTF8.GetBytes("ENTROPY_PLACEHOLDER");
        /// <summary>
        /// Encrypted token credential, null when none is saved.
        /// </summary>
        private byte[] m_tdata;
        /// <summary>
        /// Slot 0 holds the encrypted user name and slot 1 the encrypted password; a null slot
        /// means nothing is saved, and the list always has these two entries.
        /// </summary>
        private List<byte[]> m_cdata = new List<byte[]>(2) { null, null };
        
        /// <summary>
        /// Name property to allow binding to this entity during commiting changes to the data
        /// if Name remains empty, initialize it with the Resource Location
        /// </summary>
        public override string Name
        {
            get
            {
                // Only a null name is replaced. The fallback is stored in the base, so it raises a
                // Name change and stays fixed even if ResourceLocation later changes.
                if (base.Name == null)
                    base.Name = this.ResourceLocation;
                return base.Name;
            }
            set
            {
                base.Name = value;
            }
        }

        public bool CanSaveCredentials { get; set; }

        public bool IsSecured { get; set; }

        public string ParentFolder
        {
            get;
            set;
        }

        /// <summary>
        /// ResourceType and IsSelected are not copied; the constructor already sets the type to
        /// Web.
        /// </summary>
        public override object Clone()
        {
            // The clone gets its own credential list; the encrypted byte arrays are only ever
            // replaced, never changed in place, so sharing them does not link the two objects.
            return new WebDataSource() {Name = this.Name, ResourceLocation = this.ResourceLocation, m_cdata = new List<byte[]>(this.m_cdata), m_tdata = this.m_tdata, CanSaveCredentials = this.CanSaveCredentials, IsSecured = this.IsSecured, ParentFolder = this.ParentFolder};
        }

        internal void SaveCredentials(string username)
        {
            // A null or empty name clears slot 0 instead of encrypting an empty string.
            if (string.IsNullOrEmpty(username))
            {
               m_cdata[0] = null;
               return;
            }
            byte[] serialized = Encoding.UTF8.GetBytes(username);
            // CurrentUser scope ties the encrypted bytes to the Windows account that saved them,
            // so another account cannot decrypt them.
            m_cdata[0] = ProtectedData.Protect(serialized, key, DataProtectionScope.CurrentUser);
        }

        internal void SavePassword(string password)
        {
            try
            {
                if (string.IsNullOrEmpty(password))
                {
                    m_cdata[1] = null;
                    return;
                }
                byte[] serialized = Encoding.UTF8.GetBytes(password);
                m_cdata[1] = ProtectedData.Protect(serialized, key, DataProtectionScope.CurrentUser);
            }
            finally {
                password = null;
            }
        }

        /// <summary>
        /// Returns null when no user name is saved; otherwise decrypts slot 0 with the same entropy
        /// and scope SaveCredentials used.
        /// </summary>
        internal string GetCredentials()
        {
            if (m_cdata[0] == null)
                return null;

            byte[] serialized = null;
            try
            {
                serialized = ProtectedData.Unprotect(m_cdata[0], key, DataProtectionScope.CurrentUser);
                return Encoding.UTF8.GetString(serialized);
            }
            finally
            {
                serialized = null;
            }
        }

        /// <summary>
        /// Mirrors GetCredentials for slot 1, the password.
        /// </summary>
        internal string GetPassword()
        {
            if (m_cdata[1] == null)
                return null;

            byte[] serialized = null;
            try
            {
                serialized = ProtectedData.Unprotect(m_cdata[1], key, DataProtectionScope.CurrentUser);
                return Encoding.UTF8.GetString(serialized);
            }
            finally
            {
                serialized = null;
            }
        }

        /// <summary>
        /// Clears both the user name and the password; the token credential in m_tdata is kept.
        /// </summary>
        internal void ClearCredentials()
        {
            m_cdata = new List<byte[]>(2) { null, null };
        }

        /// <summary>
        /// Decrypts the token data and reads the user name and password back in the order
        /// SaveCredentials(TokenCredential) wrote them; parts saved as null come back as null.
        /// </summary>
        internal TokenCredential GetTokenCredentials()
        {
            if (m_tdata == null)
                return null;
            byte[] serialized = null;

            try
            {
                serialized = ProtectedData.Unprotect(m_tdata, key, DataProtectionScope.CurrentUser);
                using (MemoryStream stream = new MemoryStream(serialized))
                using (BinaryReader reader = new BinaryReader(stream, Encoding.UTF8))
                {
                    string[] data = new string[2];
                    data[0] = ReadOptionalString(reader);
                    data[1] = ReadOptionalString(reader);
                    return new TokenCredential(data[0], data[1]);
                }
            }
            finally
            {
                serialized = null;
            }
        }

        internal void SaveCredentials(TokenCredential credential)
        {
            // A null credential removes the saved token.
            if (credential == null)
            {
                m_tdata = null;
                return;
            }
            string[] credentialInfo = new string[2];
            try
            {
                credentialInfo[0] = credential.UserName;
                credentialInfo[1] = credential.Password;
                using (MemoryStream stream = new MemoryStream())
                {
                    // The writer is disposed before ToArray so its buffered output is flushed;
                    // MemoryStream.ToArray still works after the stream has been closed.
                    using (BinaryWriter writer = new BinaryWriter(stream, Encoding.UTF8))
                    {
                        WriteOptionalString(writer, credentialInfo[0]);
                        WriteOptionalString(writer, credentialInfo[1]);
                    }
                    byte[] serialized = stream.ToArray();
                    m_tdata = ProtectedData.Protect(serialized, key, DataProtectionScope.CurrentUser);
                }
            }
            finally
            {
                credentialInfo = null;
                credential = null;
            }
        }

        /// <summary>
        /// Writes a presence flag before the length-prefixed string so ReadOptionalString can tell
        /// null from empty: null is written as false plus an empty string, while "" is written as
        /// true plus an empty string.
        /// </summary>
        private static void WriteOptionalString(BinaryWriter writer, string value)
        {
            writer.Write(value != null);
            writer.Write(value ?? string.Empty);
        }

        private static string ReadOptionalString(BinaryReader reader)
        {
            bool hasValue = reader.ReadBoolean();
            string value = reader.ReadString();
            // The string is read even when the flag is false, to move past the empty placeholder.
            return hasValue ? value : null;
        }

        #region ProjectDataSource Members

        public override void ReadXml(XmlReader reader)
        {
            // The base reader returns right after ResourceType, so this loop starts at
            // ParentFolder or whatever element WriteXml wrote next.
            base.ReadXml(reader);
            while (!reader.EOF)
            {
                switch (reader.LocalName)
                {
                    // The WebDataSource element itself: its end tag finishes reading, while its
                    // start tag is only stepped into.
                    case("WebDataSource") :
                            if (reader.NodeType == XmlNodeType.EndElement)
                            {
                                reader.ReadEndElement();
                                return;
                            }
                            reader.Read();
                            break;
                           
                    case "ParentFolder":
                        ParentFolder = reader.ReadElementContentAsString();
                        break;
                    case "CanSaveCredentials":
                        this.CanSaveCredentials = bool.Parse(reader.ReadElementContentAsString());
                        break;
                    case "IsSecured":
                        this.IsSecured = bool.Parse(reader.ReadElementContentAsString());
                        break;
                    case "Credential1Length":
                        // A length element comes before its data and allocates a buffer of exactly
                        // that size, which the matching data element then fills.
                        this.m_cdata[0] = new byte[reader.ReadElementContentAsInt()];
                        break;
                    case "Credential1":
                        // The first call fills the buffer with exactly the stored length; the
                        // second, with a one-byte scratch buffer, finds no data left and moves the
                        // reader past the element's end tag.
                        reader.ReadElementContentAsBase64(this.m_cdata[0], 0, this.m_cdata[0].Length);
                        reader.ReadElementContentAsBase64(new byte[1], 0, 1);
                        break;
                    case "Credential2Length":
                        this.m_cdata[1] = new byte[reader.ReadElementContentAsInt()];
                        break;
                    case "Credential2":
                        reader.ReadElementContentAsBase64(this.m_cdata[1], 0, this.m_cdata[1].Length);
                        reader.ReadElementContentAsBase64(new byte[1], 0, 1);
                        break;
                    case "TokenLength":
                        this.m_tdata = new byte[reader.ReadElementContentAsInt()];
                        break;
                    case "Token":
                        reader.ReadElementContentAsBase64(this.m_tdata, 0, this.m_tdata.Length);
                        reader.ReadElementContentAsBase64(new byte[1], 0, 1);
                        break;
                    default :
                        // Any other end tag ends the object; unknown start elements are skipped
                        // along with their content.
                        if (reader.NodeType == XmlNodeType.EndElement)
                        {
                            reader.ReadEndElement();
                            return;
                        }
                        reader.Skip();
                        break;
                }
            }
        }

        #endregion

        #region IXmlSerializable Members

        public override void WriteXml(XmlWriter writer)
        {
            base.WriteXml(writer);
            // ParentFolder is always written, and everything after it only when CanSaveCredentials
            // is true; otherwise a fresh object read back keeps CanSaveCredentials and IsSecured
            // at false and loads no credentials.
            writer.WriteElementString("ParentFolder", this.ParentFolder);
            if (!this.CanSaveCredentials)
                return;
            writer.WriteElementString("CanSaveCredentials", this.CanSaveCredentials.ToString());
            writer.WriteElementString("IsSecured", this.IsSecured.ToString());
            if (this.CanSaveCredentials)
            {
                if (m_cdata[0] != null)
                {
                    // The length is written before the base64 content so ReadXml can allocate the
                    // buffer before reading the data.
                    writer.WriteElementString("Credential1Length", m_cdata[0].Length.ToString());
                    writer.WriteStartElement("Credential1");
                    writer.WriteBase64(m_cdata[0], 0, m_cdata[0].Length);
                    writer.WriteEndElement();
                }
                // Only saved slots are written; on reading, a missing element leaves that slot
                // null in a fresh object.
                if (m_cdata[1] != null)
                {
                    writer.WriteElementString("Credential2Length", m_cdata[1].Length.ToString());
                    writer.WriteStartElement("Credential2");
                    writer.WriteBase64(m_cdata[1], 0, m_cdata[1].Length);
                    writer.WriteEndElement();
                }

                // The token data follows the same length-then-data layout.
                if (m_tdata != null)
                {
                    writer.WriteElementString("TokenLength", m_tdata.Length.ToString());
                    writer.WriteStartElement("Token");
                    writer.WriteBase64(m_tdata, 0, m_tdata.Length);
                    writer.WriteEndElement();
                }
            }
        }

        #endregion

    }
}
