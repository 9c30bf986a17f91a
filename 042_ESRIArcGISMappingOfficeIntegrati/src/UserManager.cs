/*
 * Keeps a user's sign-in credential plus a cached credential that is stored in isolated storage
 * settings. GetCachedCredential returns the live signed-in credential when there is one. Otherwise
 * it loads the stored record once and returns its value only when the requested type matches.
 * Setting SignedInCredential changes the signed-in flag, blanks the cache and environment user on
 * sign-out, and refreshes the Excel ribbon after a change.
 */
using ESRI.ArcGIS.Mapping.ArcGISOnline;
using ESRI.ArcGIS.Mapping.OfficeIntegration.Core;
using System;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Migration
{
    public class UserManager
    {
        bool IsCachedCredentialLoaded = false;
        CachedSignIn _cachedSignIn;
        public string GetCachedCredential(string type)
        {
            if (IsUserSignedIn && !String.IsNullOrEmpty(SignedInCredential))
            {
                return SignedInCredential;
            }

            // The stored record is read at most once per instance, and later calls reuse
            // _cachedSignIn even when that read gave null.
            if (!IsCachedCredentialLoaded)
            {
                IsCachedCredentialLoaded = true;
                _cachedSignIn = IsolatedStorageSettings.Instance.User;
            }

            if(_cachedSignIn != null &&_cachedSignIn.CredentialType == type)
            return _cachedSignIn.CredentialValue;
            else
                return null;
        }

        public void SetCachedCredential(string type, string value, bool clear = false)
        {
            if (_cachedSignIn == null)
                _cachedSignIn = new CachedSignIn();
            // With clear set, the value is replaced only when the stored type matches. Otherwise
            // both fields are overwritten, so the sign-out call with nulls blanks the record.
            if (!clear)
            {
                _cachedSignIn.CredentialType = type;
                _cachedSignIn.CredentialValue = value;
            }
            else if (_cachedSignIn.CredentialType == type)
                _cachedSignIn.CredentialValue = value;

            IsolatedStorageSettings.Instance.User = _cachedSignIn;
        }

        public bool IsUserSignedIn;

        string _signedInCredential;
        public string SignedInCredential
        {
            get { return _signedInCredential; }
            set
            {
                bool isUpdated = false;
                // An empty value only counts while signed in. A new non-empty value while already
                // signed in is ignored, so switching credentials needs a sign-out first.
                if (IsUserSignedIn)
                {
                    if (String.IsNullOrEmpty(value))
                    {
                        _signedInCredential = null;
                        IsUserSignedIn = false;
                        isUpdated = true;

                        //clear the cache on sign-out
                        SetCachedCredential(null, null);
                        EmfEnvironment.User = null;
                    }
                }
                else if (!String.IsNullOrEmpty(value))
                {
                    _signedInCredential = value;
                    IsUserSignedIn = true;
                    isUpdated = true;
                }

                if (isUpdated)
                {
                    var excel = RibbonHelper.Ribbon as ExcelRibbon ;
                    if (excel != null)
                        excel.Refresh();
                }
            }
        }
    }
}
