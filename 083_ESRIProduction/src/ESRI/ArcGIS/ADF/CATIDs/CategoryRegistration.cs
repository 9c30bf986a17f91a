// Written from its callers: the component-category registration the commands' [ComRegisterFunction] hooks call.
using System;
using Microsoft.Win32;

namespace ESRI.ArcGIS.ADF.CATIDs
{
    /// <summary>
    /// Lists a COM class under a component category: the class key that regasm hands the registration hook
    /// ("HKEY_CLASSES_ROOT\CLSID\{...}") gets the category under "Implemented Categories".
    /// </summary>
    internal static class CategoryRegistration
    {
        private const string c_strRoot = "HKEY_CLASSES_ROOT\\";

        private static string ClassKey(string regKey)
        {
            return regKey.StartsWith(c_strRoot, StringComparison.OrdinalIgnoreCase) ? regKey.Substring(c_strRoot.Length) : regKey;
        }

        internal static void Register(string regKey, Guid guidCatID)
        {
            using (RegistryKey oKey = Registry.ClassesRoot.CreateSubKey(ClassKey(regKey) + "\\Implemented Categories\\" + guidCatID.ToString("B")))
            {
            }
        }

        internal static void Unregister(string regKey, Guid guidCatID)
        {
            Registry.ClassesRoot.DeleteSubKey(ClassKey(regKey) + "\\Implemented Categories\\" + guidCatID.ToString("B"), false);
        }
    }
}
