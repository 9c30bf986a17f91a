using System;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace ESRI.ImageServer.GeneralUtility
{
	/// <summary>
	/// <para>System helpers: special folders, registry values, time stamps.</para>
	/// </summary>
	[ComVisible(true)]
	public class SystemUtility : ISystemUtility
	{
		/// <summary>
		/// <para>Folders GetSpecialFolderPath resolves.</para>
		/// </summary>
		public enum SpecialFolderPath
		{
			/// <summary>Folder of the running application.</summary>
			Application = 0,
			/// <summary>The user's documents.</summary>
			MyDocuments = 1,
			Personal = 2,
			/// <summary>Application data shared by all users.</summary>
			CommonApplicationData = 3,
			/// <summary>Application data of the current user.</summary>
			UserApplicationData = 4,
			CurrentUsersAppData = 5,
			PERSONAL_APP_DATA = 6,
			/// <summary>The maker's folder in the current user's application data.</summary>
			ArcGISApplicationData = 7,
			ESRIApplicationData = 8,
			/// <summary>The maker's folder in the application data shared by all users.</summary>
			ArcGISCommon = 9,
			ARCGIS_COMMON_APP_DATA = 10,
		}

		/// <summary>
		/// <para>Returns the path of a special folder (without a trailing separator).</para>
		/// </summary>
		public static string GetSpecialFolderPath(SpecialFolderPath folder)
		{
			switch (folder)
			{
				case SpecialFolderPath.Application:
					return AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
				case SpecialFolderPath.MyDocuments:
				case SpecialFolderPath.Personal:
					return Environment.GetFolderPath(Environment.SpecialFolder.Personal);
				case SpecialFolderPath.CommonApplicationData:
					return Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
				case SpecialFolderPath.ArcGISApplicationData:
				case SpecialFolderPath.ESRIApplicationData:
					return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), MakerFolderName);
				case SpecialFolderPath.ArcGISCommon:
				case SpecialFolderPath.ARCGIS_COMMON_APP_DATA:
					return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), MakerFolderName);
				default:
					return Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
			}
		}

		/// <summary>
		/// <para>Reads a string value from the registry; defaultValue if the key or value is absent.</para>
		/// </summary>
		public static string GetRegistryValue(RegistryHive hive, string keyPath, string valueName, string defaultValue)
		{
			try
			{
				using (RegistryKey baseKey = RegistryKey.OpenBaseKey(hive, RegistryView.Default))
				using (RegistryKey key = baseKey.OpenSubKey(keyPath))
				{
					if (key == null)
						return defaultValue;
					object value = key.GetValue(valueName);
					return (value == null) ? defaultValue : value.ToString();
				}
			}
			catch (Exception)
			{
				return defaultValue;
			}
		}

		/// <summary>
		/// <para>The current local time, formatted for definition documents (ISO 8601).</para>
		/// </summary>
		public static string FormattedTime
		{
			get
			{
				return DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture);
			}
		}

		#region "Member Variables"
		/// <summary>
		/// <para>The maker's folder name: the root of this assembly's namespace.</para>
		/// </summary>
		private static readonly string MakerFolderName = typeof(SystemUtility).Namespace.Split('.')[0];
		#endregion
	}
}
