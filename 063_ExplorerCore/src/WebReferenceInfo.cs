using System;
using System.ComponentModel;
using ESRI.ArcGISExplorer.Internal;

namespace ExplorerCore
{
    /// <summary>
    /// The sign-in kept for one custom web service (locator, place finder, route service). The
    /// password is stored encrypted for the current user; Save false keeps it for this run only.
    /// </summary>
    [InternalUseOnly, EditorBrowsable(EditorBrowsableState.Never)]
    public class WebReferenceInfo
    {
        public WebReferenceInfo()
        {
        }

        public WebReferenceInfo(string username, string password, string domain, bool save)
        {
            Username = username;
            Domain = domain;
            Save = save;
            if (!String.IsNullOrEmpty(password))
                Password = EncryptionHelper.Encrypt(password);
        }

        public string Username { get; set; }

        public byte[] Password { get; set; }

        public string Domain { get; set; }

        public bool Save { get; set; }
    }
}
