/*
 * Holds a saved connection: name, URL, type, username and password bytes that EncryptionHelper
 * produces from the URL followed by the password. Equivlent treats two connections as matching by
 * URL and username alone.
 */
using System;
using System.ComponentModel;
using ESRI.ArcGISExplorer;
using ESRI.ArcGISExplorer.Internal;

namespace ExplorerCore
{
    [InternalUseOnly()]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class ConnectionInfo
    {
        public string Name;

        public string URL;

        public ConnectionInfoType ConnectionType;

        public string Username;

        /// <summary>
        /// Stays null when the constructor receives a null or empty password.
        /// </summary>
        private byte[] _password;

        internal object CollectionData;

        public byte[] Password
        {
            get { return _password; }
            set { _password = value; }
        }

        private ConnectionInfo()
        {
        }

        public ConnectionInfo(string url, ConnectionInfoType type, string username, string password)
        {
            // The name starts out equal to the URL.
            Name = url;
            URL = url;
            ConnectionType = type;
            Username = username;
            if (!string.IsNullOrEmpty(password))
            {
                // Prepending the URL makes the stored bytes depend on both values, so the same
                // password under another URL encrypts differently.
                Password = EncryptionHelper.Encrypt(url + password);
            }
        }

        public bool Equivlent(ConnectionInfo ci)
        {
            if (ci == null)
            {
                return false;
            }

            // Current-culture, case-insensitive comparison; name, type and password are not
            // compared.
            bool validURL = URL.Equals(ci.URL, StringComparison.CurrentCultureIgnoreCase);
            // String == is case-sensitive and treats two null usernames as equal.
            bool validUser = (Username == ci.Username) ? true : false;
            if (validUser)
            {
                return validURL;
            }

            return false;
        }
    }
}
