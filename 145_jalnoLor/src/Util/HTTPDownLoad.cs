using System;
using System.Net;

namespace Util {
/// <summary>
/// Downloads one URL to a file for the native side.
/// </summary>
internal class HTTPDownLoad
{
	/// <summary>
	/// True when the file was written; any failure gives false.
	/// </summary>
	public bool DownloadFile(string url, string fileName)
	{
		try {
			using (WebClient client = new WebClient()) {
				client.DownloadFile(url, fileName);
			}
			return true;
		} catch (Exception e) {
			System.Diagnostics.Debug.WriteLine(e.Message);
			return false;
		}
	}
}
} // namespace Util
