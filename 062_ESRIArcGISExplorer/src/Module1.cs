using System;
using System.Drawing;
using System.IO;
using System.Net;
using ESRI.ArcGISExplorer.Internal;

// The managed functions of the module class: downloads that retry through the proxy settings.
internal static partial class Module1
{
    /// <summary>
    /// Downloads address into filePath, starting with the given way of reaching the server and
    /// moving on to the next one when the proxy asks for credentials. False when it fails.
    /// </summary>
    internal static bool epi(WebClient webClient, string address, string filePath, int downloadType)
    {
        for (DownloadType type = (DownloadType)downloadType; type <= DownloadType.ProxyCredentials; type++)
        {
            try
            {
                ConfigureClient(webClient, address, type);
                webClient.DownloadFile(address, filePath);
                return true;
            }
            catch (WebException ex)
            {
                if (!IsProxyAuthenticationRequired(ex))
                {
                    return false;
                }
            }
        }
        return false;
    }

    /// <summary>
    /// Downloads an image; null when it cannot be read.
    /// </summary>
    internal static Bitmap epj(string url, DownloadType downloadType)
    {
        for (DownloadType type = downloadType; type <= DownloadType.ProxyCredentials; type++)
        {
            try
            {
                using (WebClient webClient = new WebClient())
                {
                    ConfigureClient(webClient, url, type);
                    byte[] data = webClient.DownloadData(url);
                    using (MemoryStream stream = new MemoryStream(data))
                    {
                        // Copied so the bitmap does not depend on the stream.
                        return new Bitmap(Image.FromStream(stream));
                    }
                }
            }
            catch (WebException ex)
            {
                if (!IsProxyAuthenticationRequired(ex))
                {
                    return null;
                }
            }
            catch (ArgumentException)
            {
                // Not an image.
                return null;
            }
        }
        return null;
    }

    private static void ConfigureClient(WebClient webClient, string address, DownloadType type)
    {
        switch (type)
        {
            case DownloadType.DefaultProxy:
                ESRI.ArcGISExplorer.Internal.Environment.ConfigureProxy(webClient, address, false);
                break;
            case DownloadType.ProxyCredentials:
                ESRI.ArcGISExplorer.Internal.Environment.ConfigureProxy(webClient, address, true);
                break;
        }
    }

    private static bool IsProxyAuthenticationRequired(WebException ex)
    {
        HttpWebResponse response = ex.Response as HttpWebResponse;
        return response != null && response.StatusCode == HttpStatusCode.ProxyAuthenticationRequired;
    }
}
