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
        const string DefaultExportDialogs = "{93755985-E8DC-403A-BE30-B59A32193142}";
        const string ExportDialogs = "{AE54680B-8099-4A93-8C29-6D727FBCF11A}";

        static string NewClsid()
        {
            return "{" + Guid.NewGuid().ToString().ToUpperInvariant() + "}";
        }

        static bool InCategory(string clsid, string catid)
        {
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
        public void Unregister_TwiceIsHarmless_ButAKeyShorterThanTheRootPrefixThrows()
        {
            string clsid = NewClsid();
            string regKey = @"HKEY_CLASSES_ROOT\CLSID\" + clsid;
            try
            {
                ESRIExportPropertiesDialogs.Register(regKey);
                ESRIExportPropertiesDialogs.Unregister(regKey);
                ESRIExportPropertiesDialogs.Unregister(regKey);
                Assert.False(InCategory(clsid, ExportDialogs));

                Assert.Throws<ArgumentOutOfRangeException>(() => ESRIExportPropertiesDialogs.Register(@"CLSID\x"));
            }
            finally
            {
                Registry.ClassesRoot.DeleteSubKeyTree(@"CLSID\" + clsid, false);
            }
        }
    }
}
