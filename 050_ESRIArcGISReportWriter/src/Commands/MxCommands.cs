// Written from its callers; GUID generated here.
using System;
using Microsoft.Win32;

namespace ESRI.ArcGIS.ReportWriter.Commands
{
    /// <summary>
    /// The component category of the desktop map application's commands: registration lists the
    /// command's class key ("HKEY_CLASSES_ROOT\CLSID\{...}") under "Implemented Categories".
    /// </summary>
    internal static class MxCommands
    {
        public static readonly Guid CATID = new Guid("a7084f56-e4fd-491c-b9fe-a4b43898a364");
        private const string c_strRoot = "HKEY_CLASSES_ROOT\\";

        private static string CategoryKey(string regKey)
        {
            string classKey = regKey.StartsWith(c_strRoot, StringComparison.OrdinalIgnoreCase) ? regKey.Substring(c_strRoot.Length) : regKey;
            return classKey + "\\Implemented Categories\\" + CATID.ToString("B");
        }

        public static void Register(string regKey)
        {
            using (RegistryKey key = Registry.ClassesRoot.CreateSubKey(CategoryKey(regKey)))
            {
            }
        }

        public static void Unregister(string regKey)
        {
            Registry.ClassesRoot.DeleteSubKey(CategoryKey(regKey), false);
        }
    }
}
