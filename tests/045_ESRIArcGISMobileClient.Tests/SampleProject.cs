using System;
using System.IO;

namespace ESRI.ArcGIS.Mobile.Client.Tests
{
    /// <summary>
    /// Copies the sample project folder (SampleProject: the .amp with one cache layer of two
    /// poles) the way a user copies one to the device; with a service address, its cache layer
    /// synchronizes with that mobile service.
    /// </summary>
    internal static class SampleProject
    {
        internal static string Create(string serviceUrl)
        {
            string source = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SampleProject");
            string folder = Path.Combine(Path.GetTempPath(), "amp-" + Guid.NewGuid().ToString("N"), "Sample");
            Directory.CreateDirectory(Path.Combine(folder, "MobileCache"));
            File.Copy(Path.Combine(source, "MobileCache", "MobileCache.json"), Path.Combine(folder, "MobileCache", "MobileCache.json"));
            string amp = File.ReadAllText(Path.Combine(source, "Sample.amp"));
            if (serviceUrl != null)
                amp = amp.Replace("\"cacheDirectory\"", "\"mobileServiceUrl\": \"" + serviceUrl + "\", \"cacheDirectory\"");
            File.WriteAllText(Path.Combine(folder, "Sample.amp"), amp);
            return Path.Combine(folder, "Sample.amp");
        }
    }
}
