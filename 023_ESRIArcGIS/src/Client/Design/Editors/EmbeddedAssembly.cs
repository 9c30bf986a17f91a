using System;
using System.IO;
using System.Linq;
using System.Reflection;

namespace ESRI.ArcGIS.Client.Design.Editors
{
    /// <summary>
    /// Makes the map API assembly available to the designer's AppDomain, which loads this editor
    /// assembly from its own design folder: the API is looked for beside this assembly and in the
    /// folder above it, loaded once, and handed to every later request for it by name.
    /// </summary>
    internal static class EmbeddedAssembly
    {
        private const string ClientApiName = "ESRI.ArcGIS.Client";
        private static readonly object sync = new object();
        private static Assembly clientApi;

        internal static void LoadEsriClientApi()
        {
            lock (sync)
            {
                if (clientApi != null) return;

                clientApi = AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a => a.GetName().Name == ClientApiName);
                if (clientApi == null)
                {
                    string folder = Path.GetDirectoryName(typeof(EmbeddedAssembly).Assembly.Location);
                    foreach (var dir in new[] { folder, Path.GetDirectoryName(folder) })
                    {
                        if (string.IsNullOrEmpty(dir)) continue;
                        string path = Path.Combine(dir, ClientApiName + ".dll");
                        if (File.Exists(path))
                        {
                            clientApi = Assembly.LoadFrom(path);
                            break;
                        }
                    }
                }
                if (clientApi != null)
                {
                    AppDomain.CurrentDomain.AssemblyResolve += (s, e) =>
                        new AssemblyName(e.Name).Name == ClientApiName ? clientApi : null;
                }
            }
        }
    }
}
