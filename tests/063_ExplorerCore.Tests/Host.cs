using System;
using System.IO;
using System.Reflection;
using ESRI.ArcGIS.Desktop.Framework;

namespace ExplorerCore.Test
{
    /// <summary>
    /// Does what the native shell does for the application core: points the frame's settings at a
    /// file, and makes the configuration object it hands to the start class.
    /// </summary>
    internal static class Host
    {
        internal static string UseSettingsFile(string folder)
        {
            string file = Path.Combine(folder, "settings.xml");
            typeof(Application).GetProperty("SettingsFile", BindingFlags.Public | BindingFlags.Static)
                .GetSetMethod(true).Invoke(null, new object[] { file });
            return file;
        }

        internal static Configuration NewConfiguration()
        {
            return (Configuration)Activator.CreateInstance(typeof(Configuration), true);
        }

        internal static string[] Customizations(Configuration config)
        {
            var list = (System.Collections.Generic.IList<string>)typeof(Configuration)
                .GetProperty("Customizations", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(config, null);
            string[] result = new string[list.Count];
            list.CopyTo(result, 0);
            return result;
        }

        /// <summary>
        /// Runs the body on a single-threaded apartment thread, as the shell runs the core.
        /// </summary>
        internal static void OnStaThread(Action body)
        {
            Exception failure = null;
            System.Threading.Thread thread = new System.Threading.Thread(() =>
            {
                try { body(); }
                catch (Exception ex) { failure = ex; }
            });
            thread.SetApartmentState(System.Threading.ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (failure != null)
                throw new Exception("Failed on the STA thread", failure);
        }

        /// <summary>
        /// Makes the map view's window and activates it, as the frame does with its views.
        /// </summary>
        internal static MapView ShowMapView()
        {
            MapView view = new MapView();
            typeof(View).GetMethod("InternalOnCreateHwnd", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(view, null);
            typeof(View).GetMethod("InternalOnActivate", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(view, new object[] { true });
            return view;
        }

        internal static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "e3test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }
    }
}
