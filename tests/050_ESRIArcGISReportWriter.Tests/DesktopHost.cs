using System.IO;
using System.Reflection;

namespace ESRI.ArcGIS.ReportWriter.Tests
{
    /// <summary>
    /// Plays the desktop application's part: inside the application the runtime is bound before the report writer
    /// runs, so the product name and the user's settings folder are known. Here the product name is the one the
    /// bound runtime would report and the user folder is a folder of the test.
    /// </summary>
    internal static class DesktopHost
    {
        private static readonly object sync = new object();
        private static string userFolder;

        public static string Bind()
        {
            lock (sync)
            {
                if (userFolder == null)
                {
                    userFolder = Path.Combine(Path.GetTempPath(), "rw050-user-" + System.Guid.NewGuid().ToString("N"));
                    Directory.CreateDirectory(userFolder);
                    SetGlobal("esriActiveProduct", "Desktop10.8");
                    SetGlobal("userPath", userFolder);
                    // The folders are joined with the desktop's separator; here the styles folder is given as this
                    // system writes it.
                    Directory.CreateDirectory(Path.Combine(userFolder, "ReportWriter", "Styles"));
                    SetGlobal("userStylesPath", Path.Combine(userFolder, "ReportWriter", "Styles") + Path.DirectorySeparatorChar);
                }
                return userFolder;
            }
        }

        private static void SetGlobal(string field, string value)
        {
            typeof(Globals).GetField(field, BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, value);
        }
    }
}
