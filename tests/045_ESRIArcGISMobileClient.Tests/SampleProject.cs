using System;
using System.IO;

namespace ESRI.ArcGIS.Mobile.Client.Tests
{
    /// <summary>
    /// Writes a small project folder the way a user copies one to the device: the project file
    /// (.amp) with one cache layer of poles, and the cache folder holding two poles.
    /// </summary>
    internal static class SampleProject
    {
        internal const string CollectOperation = "{C1EB4C5F-7089-4661-A393-8E916D655530}";

        internal static string Create(string serviceUrl)
        {
            string folder = Path.Combine(Path.GetTempPath(), "amp-" + Guid.NewGuid().ToString("N"), "Sample");
            Directory.CreateDirectory(Path.Combine(folder, "MobileCache"));
            string service = serviceUrl == null ? string.Empty : "\"mobileServiceUrl\": \"" + serviceUrl + "\",";
            File.WriteAllText(Path.Combine(folder, "Sample.amp"),
                "{ \"currentVersion\": 1, \"gpsQualityFilter\": { \"allowOverride\": true, \"maximumPdop\": 6, \"fixStatus\": \"Gps\" }, \"mapLayers\": [ { \"mobileCache\": { " + service +
                " \"cacheDirectory\": \"MobileCache\", \"visible\": true, \"layers\": [ { \"name\": \"Poles\", \"operationId\": \"" + CollectOperation +
                "\", \"visible\": true, \"allowNew\": true, \"allowEdit\": true, \"allowDelete\": true, \"queryable\": true, \"enableAttachment\": false, \"downloadUpdates\": true } ] } } ]," +
                " \"tasks\": [ { \"assemblyQualifiedName\": \"ESRI.ArcGIS.Mobile.Client.Tasks.ViewMap.ViewMapTask, ESRI.ArcGIS.Mobile.Client\" }," +
                " { \"assemblyQualifiedName\": \"ESRI.ArcGIS.Mobile.Client.Tasks.CollectFeatures.CollectFeaturesTask, ESRI.ArcGIS.Mobile.Client\" }," +
                " { \"assemblyQualifiedName\": \"ESRI.ArcGIS.Mobile.Client.Tasks.SearchFeatures.SearchFeaturesTask, ESRI.ArcGIS.Mobile.Client\" }," +
                " { \"assemblyQualifiedName\": \"ESRI.ArcGIS.Mobile.Client.Tasks.Synchronization.SynchronizeTask, ESRI.ArcGIS.Mobile.Client\" } ] }");
            File.WriteAllText(Path.Combine(folder, "MobileCache", "MobileCache.json"),
                "{\"featureSources\":[{\"id\":0,\"name\":\"Poles\",\"geometryType\":\"Point\",\"fields\":[{\"name\":\"NAME\",\"type\":\"String\"},{\"name\":\"HEIGHT\",\"type\":\"Double\"}]," +
                "\"features\":[{\"fid\":1,\"geometry\":{\"parts\":[[[1000,2000]]]},\"attributes\":{\"NAME\":\"Pole A\",\"HEIGHT\":9.5}}," +
                "{\"fid\":2,\"geometry\":{\"parts\":[[[1500,2500]]]},\"attributes\":{\"NAME\":\"Pole B\",\"HEIGHT\":11}}]}]}");
            return Path.Combine(folder, "Sample.amp");
        }
    }
}
