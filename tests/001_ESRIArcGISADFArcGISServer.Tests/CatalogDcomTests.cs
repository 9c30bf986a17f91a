/*
 * Checks that CatalogDcom, built over a server object manager that implements only
 * IServerObjectManager, lists every configuration from GetConfigurationInfos and can filter them
 * by folder. The nested classes feed two MapServer configurations through an enumerator whose Next
 * returns null at the end and Reset rewinds it. All other manager members return null, so the test
 * exercises only listing and filtering.
 */
using System.Collections.Generic;
using System.Linq;
using ESRI.ArcGIS.ADF.ArcGISServer;
using ESRI.ArcGIS.Server;
using Xunit;

namespace ArcGISServer.Tests
{
    /// <summary>
    /// The catalog over a local server object manager that offers only the oldest interface, as the
    /// server hands it to the DCOM catalog.
    /// </summary>
    public class CatalogDcomTests
    {
        /// <summary>
        /// A fixed configuration record that always reports pooled and an empty description; name
        /// and type are set only through the constructor.
        /// </summary>
        class ConfigurationInfo : IServerObjectConfigurationInfo
        {
            public ConfigurationInfo(string name, string typeName) { Name = name; TypeName = typeName; }
            public bool IsPooled { get { return true; } }
            public string Name { get; private set; }
            public string TypeName { get; private set; }
            public string Description { get { return ""; } }
        }

        class ConfigurationInfos : IEnumServerObjectConfigurationInfo
        {
            private readonly List<IServerObjectConfigurationInfo> _infos;
            /// <summary>
            /// _next is the enumerator's cursor: Next returns the item at the cursor and advances
            /// it, returns null once past the last item, and Reset sets it back to 0 so the list
            /// can be walked again.
            /// </summary>
            private int _next;
            public ConfigurationInfos(params IServerObjectConfigurationInfo[] infos) { _infos = infos.ToList(); }
            public int Count { get { return _infos.Count; } }
            public IServerObjectConfigurationInfo Next() { return _next < _infos.Count ? _infos[_next++] : null; }
            public void Reset() { _next = 0; }
        }

        /// <summary>
        /// Only GetConfigurationInfos returns data here.
        /// </summary>
        class OldestManager : IServerObjectManager
        {
            public IServerContext CreateServerContext(string ConfigName, string TypeName) { return null; }
            public IEnumServerObjectConfigurationInfo GetConfigurationInfos()
            {
                // Each call builds a fresh enumerator, so one caller's cursor never affects
                // another's; the backslash puts "Samples\Europe" in folder "Samples" and leaves
                // "World" at the root.
                return new ConfigurationInfos(new ConfigurationInfo("World", "MapServer"),
                    new ConfigurationInfo("Samples\\Europe", "MapServer"));
            }
            public IServerObjectConfigurationInfo GetConfigurationInfo(string Name, string TypeName) { return null; }
            public IEnumServerObjectTypeInfo GetTypeInfos() { return null; }
        }

        [Fact]
        public void OldestManagerListsItsServicesAndFiltersByFolder()
        {
            CatalogDcom catalog = new CatalogDcom(new OldestManager());

            Assert.Equal(new[] { "World", "Samples\\Europe" }, catalog.GetServiceDescriptions().Select(d => d.Name));
            // Filtering by "Samples" keeps only the name under that folder, and "World" drops out.
            Assert.Equal(new[] { "Samples\\Europe" }, catalog.GetServiceDescriptionsEx("Samples").Select(d => d.Name));
        }
    }
}
