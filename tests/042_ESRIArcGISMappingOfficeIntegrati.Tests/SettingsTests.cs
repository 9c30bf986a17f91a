using System;
using System.Collections.Generic;
using System.IO;
using System.Web.Script.Serialization;
using System.Xml;
using ESRI.ArcGIS.Mapping.OfficeIntegration.Migration.Scripting;
using Microsoft.Office.Interop.Excel;
using Xunit;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Migration.Tests
{
    /// <summary>
    /// The add-in's start loads its settings file (the user's copy in the roaming folder, here a folder of the test:
    /// on this system the roaming folder is XDG_CONFIG_HOME), and the map page's bridge hands them to the page.
    /// </summary>
    public class SettingsTests
    {
        private const string FileName = "ESRI.ArcGIS.Mapping.OfficeIntegration.Migration.dll.config";

        [Fact]
        public void StartLoadsTheSettingsThePageAsksFor()
        {
            WpfFrameworkShim.Install();
            string folder = Path.Combine(Path.GetTempPath(), "m4o-042-" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", folder);
            // The user's copy of the shipped file, its portal (given without a scheme) pointed at this machine.
            var doc = new XmlDocument();
            doc.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, FileName));
            ((XmlElement)doc.SelectSingleNode("//appSettings/add[@key='ArcGISConnection']")).SetAttribute("value", "127.0.0.1/portal");
            Directory.CreateDirectory(Path.Combine(folder, "ArcGIS Maps"));
            doc.Save(Path.Combine(folder, "ArcGIS Maps", FileName));

            var addIn = new ThisAddIn(new MemoryApplication());
            addIn.OnStartup();

            var map = new EMFMap(new Dictionary<string, object> { { "Id", "m1" } }, null);
            var settings = (Dictionary<string, object>)new JavaScriptSerializer().DeserializeObject(new ScriptingHelper(map, null).GetArcGISAdapterSettings());
            Assert.Equal("http://127.0.0.1/portal", settings["portalUrl"]);
            Assert.Equal("http://127.0.0.1/enrichment/common/locationproviders", settings["locationProvidersUrl"]);
            Assert.Equal("100", settings["locateFeaturesBatchSize"]);
            Assert.Equal("True", settings["anonymousMode"]);
        }
    }
}
