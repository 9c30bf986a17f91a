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

        private static readonly System.Collections.Concurrent.BlockingCollection<Action> _uiWork = new System.Collections.Concurrent.BlockingCollection<Action>();

        static Host()
        {
            System.Threading.Thread thread = new System.Threading.Thread(() =>
            {
                foreach (Action work in _uiWork.GetConsumingEnumerable())
                    work();
            });
            thread.IsBackground = true;
            thread.SetApartmentState(System.Threading.ApartmentState.STA);
            thread.Start();
        }

        /// <summary>
        /// Runs the body on the one single-threaded apartment thread the tests share, as the shell
        /// runs the core on its one UI thread (forms made by one test stay subscribed to the core).
        /// </summary>
        internal static void OnStaThread(Action body)
        {
            Exception failure = null;
            using (System.Threading.ManualResetEventSlim done = new System.Threading.ManualResetEventSlim())
            {
                _uiWork.Add(() =>
                {
                    // What an earlier test's windows left in the queue is handled first, so a quit
                    // message posted by a closing form does not end this test's first modal dialog.
                    System.Windows.Forms.Application.DoEvents();
                    try { body(); }
                    catch (Exception ex) { failure = ex; }
                    finally { done.Set(); }
                });
                done.Wait();
            }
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

        /// <summary>
        /// Hands the frame its application object, as the shell does when it starts (here one with
        /// no native half: nothing the tests run calls into it).
        /// </summary>
        internal static void StartFrame()
        {
            FieldInfo app = typeof(Application).GetField("_sApp", BindingFlags.NonPublic | BindingFlags.Static);
            if (app.GetValue(null) == null)
                app.SetValue(null, System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(Application)));
        }

        internal static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "e3test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }
    }
}
