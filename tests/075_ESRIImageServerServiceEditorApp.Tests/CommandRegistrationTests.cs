/*
 * Registers and then unregisters the AddRaster command through its static Reg and UnReg methods.
 * In the live HKEY_CLASSES_ROOT hive, it checks that the Implemented Categories key for the
 * desktop command category appears and then disappears. The CLSID comes from the class's Guid
 * attribute.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ImageServer.ServiceEditorApp;
using Microsoft.Win32;
using Xunit;

namespace ServiceEditorApp.Tests
{
    public class CommandRegistrationTests
    {
        [Fact]
        public void RegisteringACommandListsItUnderTheDesktopCommandCategory()
        {
            // What regasm hands a [ComRegisterFunction]: the class key of the command's CLSID.
            string clsid = ((GuidAttribute)Attribute.GetCustomAttribute(typeof(AddRaster), typeof(GuidAttribute))).Value;
            string regKey = @"HKEY_CLASSES_ROOT\CLSID\{" + clsid + "}";
            // ToString("B") formats the category GUID inside braces, the form used in the key
            // name.
            string categoryKey = @"CLSID\{" + clsid + @"}\Implemented Categories\" + ESRI.ArcGIS.Utility.CATIDs.MxCommands.CATID.ToString("B");

            AddRaster.Reg(regKey);
            using (RegistryKey key = Registry.ClassesRoot.OpenSubKey(categoryKey))
            {
                Assert.NotNull(key);
            }

            AddRaster.UnReg(regKey);
            using (RegistryKey key = Registry.ClassesRoot.OpenSubKey(categoryKey))
            {
                Assert.Null(key);
            }
        }
    }
}
