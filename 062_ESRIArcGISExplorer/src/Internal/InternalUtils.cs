/*
 * Provides two helpers. LocaleHelper picks a localized variant of a file based on the current UI
 * culture, and Downloader passes download requests on to Module1 routines and returns their
 * results.
 */
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Net;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Xml.XPath;
using ESRI.ArcGISExplorer.Data;
using ESRI.ArcGISExplorer.Geometry;
using ESRI.ArcGISExplorer.Internal;

namespace ESRI.ArcGISExplorer.Internal
{
	[InternalUseOnly]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public sealed class LocaleHelper
	{
		/// <summary>
		/// Tries the file name with the culture name inserted before the extension, then with the
		/// parent culture's name, and otherwise returns the input. With UI culture fr-FR, help.htm
		/// is checked first as help.fr-FR.htm and then as help.fr.htm. Only the culture and its
		/// immediate parent are tried, and File.Exists decides which name is returned.
		/// </summary>
		public static string GetCultureSpecificFilename(string filename)
		{
			CultureInfo cultureInfo = null;
			string text = null;
			cultureInfo = Thread.CurrentThread.CurrentUICulture;
			string result = filename;
			if (cultureInfo != null)
			{
				text = Path.ChangeExtension(filename, cultureInfo.Name + Path.GetExtension(filename));
				if (File.Exists(text))
				{
					result = text;
				}
				else
				{
					cultureInfo = cultureInfo.Parent;
					if (cultureInfo != null)
					{
						text = Path.ChangeExtension(filename, cultureInfo.Name + Path.GetExtension(filename));
						if (File.Exists(text))
						{
							result = text;
						}
					}
				}
			}

			return result;
		}

		public LocaleHelper()
		{
		}
	}
}
namespace ESRI.ArcGISExplorer.Internal
{
	[InternalUseOnly]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public static class Downloader
	{
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public static bool TryDownloadFile(string address, string filePath)
		{
			WebClient webClient = null;
			webClient = new WebClient();
			// Creates a new WebClient on each call and hands it to Module1.epi along with the
			// address, the target path and a flag of 1. The bool that epi returns is passed back
			// unchanged.
			bool result = Module1.epi(webClient, address, filePath, 1);

			return result;
		}

		public static System.Drawing.Bitmap TryDownloadBitmap(string URL)
		{
			// Requests the download with DownloadType.Default and returns what epj gives back as
			// is.
			System.Drawing.Bitmap result = Module1.epj(URL, DownloadType.Default);

			return result;
		}
	}
}
