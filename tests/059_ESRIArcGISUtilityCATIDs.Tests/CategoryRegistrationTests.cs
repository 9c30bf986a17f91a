/*
 * Registers and unregisters component categories for a throwaway CLSID in the live
 * HKEY_CLASSES_ROOT, then checks the Implemented Categories subkeys that the category classes
 * write. Each test creates a new CLSID and calls Register and Unregister with the full
 * root-prefixed key. It reads presence through InCategory and deletes the whole CLSID key in
 * finally, so a failed assertion leaves nothing behind.
 */
using System;
using ESRI.ArcGIS.Utility.CATIDs;
using Microsoft.Win32;
using Xunit;

namespace ESRI.ArcGIS.Utility.CATIDs.Tests
{
    // Drives the category classes the way a [ComRegisterFunction]/[ComUnregisterFunction] pair does:
    // the key handed in is "HKEY_CLASSES_ROOT\CLSID\{clsid}".
    public class CategoryRegistrationTests
    {
        /// <summary>
        /// These are the category IDs the two export dialog classes are expected to write, compared
        /// as literal subkey names.
        /// </summary>
        const string DefaultExportDialogs = "{93755985-E8DC-403A-BE30-B59A32193142}";
        const string ExportDialogs = "{AE54680B-8099-4A93-8C29-6D727FBCF11A}";

        static string NewClsid()
        {
            // A new GUID in braces and upper case keeps each test's key apart from every other
            // CLSID key.
            return "{" + Guid.NewGuid().ToString().ToUpperInvariant() + "}";
        }

        static bool InCategory(string clsid, string catid)
        {
            // OpenSubKey returns null when the subkey is absent, so null means not in the
            // category; the key opened for reading is disposed straight away.
            using (RegistryKey key = Registry.ClassesRoot.OpenSubKey(@"CLSID\" + clsid + @"\Implemented Categories\" + catid))
                return key != null;
        }

        [Fact]
        public void DefaultExportDialogs_RegisterAddsCategoryUnderClsid_UnregisterRemovesIt()
        {
            string clsid = NewClsid();
            string regKey = @"HKEY_CLASSES_ROOT\CLSID\" + clsid;
            try
            {
                ESRIDefaultExportPropertiesDialogs.Register(regKey);
                Assert.True(InCategory(clsid, DefaultExportDialogs));

                ESRIDefaultExportPropertiesDialogs.Unregister(regKey);
                Assert.False(InCategory(clsid, DefaultExportDialogs));
            }
            finally
            {
                // With false, no error is raised when the key is already gone, for example if
                // Register failed before creating it.
                Registry.ClassesRoot.DeleteSubKeyTree(@"CLSID\" + clsid, false);
            }
        }

        [Fact]
        public void ExportDialogs_UsesItsOwnCategory_AndLeavesTheDefaultCategoryAlone()
        {
            string clsid = NewClsid();
            string regKey = @"HKEY_CLASSES_ROOT\CLSID\" + clsid;
            try
            {
                // The default category is registered first, so the last assertion can show that
                // unregistering the export dialogs category leaves it in place.
                ESRIDefaultExportPropertiesDialogs.Register(regKey);
                ESRIExportPropertiesDialogs.Register(regKey);
                Assert.True(InCategory(clsid, ExportDialogs));

                ESRIExportPropertiesDialogs.Unregister(regKey);
                Assert.False(InCategory(clsid, ExportDialogs));
                Assert.True(InCategory(clsid, DefaultExportDialogs));
            }
            finally
            {
                Registry.ClassesRoot.DeleteSubKeyTree(@"CLSID\" + clsid, false);
            }
        }

        [Fact]
        public void HostCategories_CommandsDockableWindowsAndLayerFactoriesRegisterUnderTheHostsIDs()
        {
            string clsid = NewClsid();
            string regKey = @"HKEY_CLASSES_ROOT\CLSID\" + clsid;
            try
            {
                MxCommands.Register(regKey);
                MxDockableWindows.Register(regKey);
                LayerFactory.Register(regKey);
                // Each class adds its own category under the same CLSID, and each ID is checked as
                // a literal subkey.
                Assert.True(InCategory(clsid, "{B56A7C42-83D4-11D2-A2E9-080009B6F22B}"));
                Assert.True(InCategory(clsid, "{117623B5-F9D1-11D3-A67F-0008C7DF97B9}"));
                Assert.True(InCategory(clsid, "{34C20001-4D3C-11D0-92D8-00805F7C28B0}"));
            }
            finally
            {
                Registry.ClassesRoot.DeleteSubKeyTree(@"CLSID\" + clsid, false);
            }
        }

        [Fact]
        public void Unregister_TwiceIsHarmless_ButAKeyShorterThanTheRootPrefixThrows()
        {
            string clsid = NewClsid();
            string regKey = @"HKEY_CLASSES_ROOT\CLSID\" + clsid;
            try
            {
                ESRIExportPropertiesDialogs.Register(regKey);
                ESRIExportPropertiesDialogs.Unregister(regKey);
                // The second Unregister finds no category subkey left and must not throw.
                ESRIExportPropertiesDialogs.Unregister(regKey);
                Assert.False(InCategory(clsid, ExportDialogs));

                // The string CLSID\x has 7 characters, fewer than the 18 of the HKEY_CLASSES_ROOT\
                // prefix the key is expected to start with, so handling the prefix throws
                // ArgumentOutOfRangeException.
                Assert.Throws<ArgumentOutOfRangeException>(() => ESRIExportPropertiesDialogs.Register(@"CLSID\x"));
            }
            finally
            {
                Registry.ClassesRoot.DeleteSubKeyTree(@"CLSID\" + clsid, false);
            }
        }
    }
}
