using System;
using System.Collections.Generic;
using System.Text;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Server;
using ESRI.ReviewerServer;

namespace ReviewerServerHost
{
    /// <summary>
    /// Does the GIS server's part for the reviewer extension: creates it, hands it the map service
    /// it extends and the properties configured for it, constructs it and, once constructed, passes a
    /// REST request on. The licence check in Construct stays in force, and on this machine it refuses,
    /// so the extension is not started.
    /// </summary>
    internal static class Program
    {
        private static int Main(string[] args)
        {
            string resource = args.Length > 0 ? args[0] : "";
            string operation = args.Length > 1 ? args[1] : "";

            var extension = new DataReviewerServer();
            extension.Init(new ServerObjectHelper(new MapService("Reviewer", "MapServer")));
            Console.WriteLine("Init: done");

            var properties = new Properties();
            properties.SetProperty("reviewerWorkspace", "/data/reviewer.gdb");
            properties.SetProperty("gpServiceURL", "http://127.0.0.1:6080/arcgis/rest/services/ExecuteBatchJob/GPServer/ExecuteBatchJob");
            properties.SetProperty("deploymentType", "SingleMachine");
            properties.SetProperty("dbType", "Local");
            properties.SetProperty("dbConnectionString", "");
            properties.SetProperty("rdbms", "");
            try
            {
                extension.Construct(properties);
                Console.WriteLine("Construct: done");
            }
            catch (Exception e)
            {
                // The server does not start an extension whose Construct fails: no request reaches it.
                Console.WriteLine("Construct refused: " + e.GetType().Name + ": " + e.Message);
                Console.WriteLine("The extension is not started; no REST request is passed to it.");
                return 0;
            }

            string responseProperties;
            byte[] response = extension.HandleRESTRequest("", resource, operation, "{}", "json", "{}", out responseProperties);
            Console.WriteLine(Encoding.UTF8.GetString(response));
            return 0;
        }

        /// <summary>The server object helper the server hands to Init.</summary>
        private sealed class ServerObjectHelper : IServerObjectHelper
        {
            private readonly IServerObject _serverObject;
            public ServerObjectHelper(IServerObject serverObject) { _serverObject = serverObject; }
            public IServerObject ServerObject { get { return _serverObject; } }
        }

        /// <summary>A map service with no maps: no reviewer workspace is found through it.</summary>
        private sealed class MapService : IServerObject, IMapServer4, IMapServerDataAccess
        {
            public MapService(string configurationName, string typeName) { ConfigurationName = configurationName; TypeName = typeName; }
            public string ConfigurationName { get; private set; }
            public string TypeName { get; private set; }
            public int MapCount { get { return 0; } }
            public string get_MapName(int Index) { throw new ArgumentOutOfRangeException("Index"); }
            public IMapServerInfo GetServerInfo(string MapName) { throw new ArgumentException("No such map: " + MapName); }
            public object GetDataSource(string MapName, int LayerID) { throw new ArgumentException("No such map: " + MapName); }
        }

        /// <summary>The property set the server fills from the extension's configured properties.</summary>
        private sealed class Properties : IPropertySet
        {
            private readonly Dictionary<string, object> _values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            public object GetProperty(string Name) { object v; return _values.TryGetValue(Name, out v) ? v : null; }
            public void GetProperties(object names, out object Values)
            {
                var list = new List<object>();
                foreach (string name in (object[])names) list.Add(GetProperty(name));
                Values = list.ToArray();
            }
            public void GetAllProperties(out object names, out object Values)
            {
                names = new List<string>(_values.Keys).ToArray();
                Values = new List<object>(_values.Values).ToArray();
            }
            public void SetProperty(string Name, object Value) { _values[Name] = Value; }
            public void SetProperties(object names, object Values)
            {
                var n = (object[])names; var v = (object[])Values;
                for (int i = 0; i < n.Length; i++) SetProperty((string)n[i], v[i]);
            }
            public bool IsEqual(IPropertySet PropertySet) { return ReferenceEquals(this, PropertySet); }
            public void RemoveProperty(string Name) { _values.Remove(Name); }
            public int Count { get { return _values.Count; } }
        }
    }
}
