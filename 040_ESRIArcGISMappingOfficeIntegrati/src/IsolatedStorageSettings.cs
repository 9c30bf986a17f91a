/*
 * Keeps one lazily loaded settings object that holds a cached sign-in and persists it as
 * serialized text in isolated storage. Loading reads and deserializes the stored text, decrypts
 * the saved password with the Windows data protection API for the current user, and falls back to
 * an empty instance if the text is blank or cannot be read. Loading also subscribes a static
 * handler to PropertyChanged, so each assignment to User encrypts the password and writes the
 * whole object back at once.
 */
using ESRI.ArcGIS.Mapping.ArcGISOnline;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Security;
using System.Security.Cryptography;
using System.Text;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Core
{
	/// <summary>
	/// Settings to persist locally, saved in IsolatedStorage
	/// </summary>
	[DataContract]
	public class IsolatedStorageSettings : INotifyPropertyChanged
	{
		const string ISOLATED_STORAGE_FILE_NAME = "ESRI_Office_User_Settings";

		static IsolatedStorageSettings _instance;
		CachedSignIn _user;

		IsolatedStorageSettings()
		{
		}

		public static IsolatedStorageSettings Instance
		{
			get
			{
				if (_instance == null)
				{
					// Created on first access; later calls reuse the same object.
					_instance = LoadSettings();
				}

				return _instance;
			}
		}

		[DataMember(Name = "user")]
		public CachedSignIn User
		{
			get
			{
				return _user;
			}
			set
			{
				_user = value;

				OnPropertyChanged("User");
			}
		}

		static IsolatedStorageSettings LoadSettings()
		{
			IsolatedStorageSettings settings = null;

			string serialized = IsolatedStorageHelper.ReadFromIsolatedStorage(ISOLATED_STORAGE_FILE_NAME);
			if (!string.IsNullOrWhiteSpace(serialized))
			{
				try
				{
					settings = WebUtil.ReadObject<IsolatedStorageSettings>(serialized);
					// If no user was stored, this throws and the empty catch keeps the
					// deserialized object, with no password restored.
					if (settings.User.EncryptedPassword != null)
					{
						settings.User.Password = DecryptPassword(settings.User.EncryptedPassword);
					}
				}
				catch {}
			}

			if (settings == null)
			{
				settings = new IsolatedStorageSettings();
			}

			// Listen for mutations
			settings.PropertyChanged += new PropertyChangedEventHandler(Settings_PropertyChanged);

			return settings;
		}

		static void Settings_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			IsolatedStorageSettings settings = sender as IsolatedStorageSettings;
			if (settings != null)
			{
				WriteSettings(settings);
			}
		}

		static void WriteSettings(IsolatedStorageSettings settings)
		{
			string serialized = null;
			// With no user, serialized stays null and that null is what gets written.
			if (settings != null && settings.User != null)
			{
				// Encrypt before serializing
				if (!string.IsNullOrEmpty(settings.User.Password))
				{
					// An empty Password leaves any earlier encrypted bytes in place to be saved
					// again.
					settings.User.EncryptedPassword = EncryptPassword(settings.User.Password);
				}

				serialized = WebUtil.SaveObject(settings);

			}
			IsolatedStorageHelper.WriteToIsolatedStorage(ISOLATED_STORAGE_FILE_NAME, serialized);
		}

		static byte[] EncryptPassword(string password)
		{
			// ASCII turns non-ASCII characters into '?', so those do not survive a round trip.
			var passwordBytes = Encoding.ASCII.GetBytes(password);
			try
			{
				return ProtectedData.Protect(passwordBytes, IsolatedStorageHelper.extraEntropy, DataProtectionScope.CurrentUser);
			}
			catch {}

			// Protection failures are swallowed, leaving EncryptedPassword null.
			return null;
		}

		static string DecryptPassword(byte[] data)
		{
			try
			{
				var passwordBytes = ProtectedData.Unprotect(data, IsolatedStorageHelper.extraEntropy, DataProtectionScope.CurrentUser);
				return Encoding.ASCII.GetString(passwordBytes);
			}
			catch { }

			return null;
		}

		void OnPropertyChanged(string propName)
		{
			if (PropertyChanged != null)
			{
				// This runs the handler added in LoadSettings, which saves the settings.
				PropertyChanged(this, new PropertyChangedEventArgs(propName));
			}
		}

	#region INotifyPropertyChanged Members

		public event PropertyChangedEventHandler PropertyChanged;

	#endregion
	}
}
