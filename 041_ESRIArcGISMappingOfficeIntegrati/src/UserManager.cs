/*
 * Holds the live sign-in credential and one cached credential persisted through
 * IsolatedStorageSettings.Instance.User. GetCachedCredential returns the live credential first;
 * otherwise it loads the stored entry once and returns its value only when the type matches.
 * Setting SignedInCredential switches sign-in state, and signing out also wipes the stored entry
 * and EmfEnvironment.User.
 */
using ESRI.ArcGIS.Mapping.OfficeIntegration.Core;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Excel
{
	public class UserManager
	{
		private bool IsCachedCredentialLoaded;

		private CachedSignIn _cachedSignIn;

		public bool IsUserSignedIn;

		private string _signedInCredential;

		public string GetCachedCredential(string type)
		{
			if (IsUserSignedIn && !string.IsNullOrEmpty(SignedInCredential))
			{
				return SignedInCredential;
			}
			if (!IsCachedCredentialLoaded)
			{
				// The flag is set before reading, so storage is read at most once, even when it
				// returns null.
				IsCachedCredentialLoaded = true;
				_cachedSignIn = IsolatedStorageSettings.Instance.User;
			}
			if (_cachedSignIn != null && _cachedSignIn.CredentialType == type)
			{
				return _cachedSignIn.CredentialValue;
			}
			return null;
		}

		public void SetCachedCredential(string type, string value, bool clear = false)
		{
			if (_cachedSignIn == null)
			{
				_cachedSignIn = new CachedSignIn();
			}
			if (!clear)
			{
				_cachedSignIn.CredentialType = type;
				_cachedSignIn.CredentialValue = value;
			}
			else if (_cachedSignIn.CredentialType == type)
			{
				// When clearing, only the value is replaced and only for a matching type; the
				// stored type is kept.
				_cachedSignIn.CredentialValue = value;
			}
			IsolatedStorageSettings.Instance.User = _cachedSignIn;
		}

		public string SignedInCredential
		{
			get
			{
				return _signedInCredential;
			}
			set
			{
				bool flag = false;
				if (IsUserSignedIn)
				{
					// While signed in, a different non-empty value is ignored; only null or empty
					// signs out.
					if (string.IsNullOrEmpty(value))
					{
						_signedInCredential = null;
						IsUserSignedIn = false;
						flag = true;
						SetCachedCredential(null, null);
						EmfEnvironment.User = null;
					}
				}
				else if (!string.IsNullOrEmpty(value))
				{
					_signedInCredential = value;
					IsUserSignedIn = true;
					flag = true;
				}
				// The ribbon refreshes only when the sign-in state actually changed.
				if (!flag)
				{
					return;
				}
				ExcelRibbon excelRibbon = RibbonHelper.Ribbon as ExcelRibbon;
				if (excelRibbon != null)
				{
					excelRibbon.Refresh();
				}
			}
		}
	}
}
