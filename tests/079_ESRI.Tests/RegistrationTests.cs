using System;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using ESRI.Production.Desktop;
using Xunit;

namespace ESRI.PLTS.Framework.Tests
{
    /// <summary>
    /// Registration runs each [ComRegisterFunction] of the class and of its bases with the class key; the desktop
    /// host loads what it finds under its extensions category, and the docking manager's toolbar picker
    /// (SelectDockableComponentsForm) lists the toolbar definitions under the host's toolbars category.
    /// </summary>
    public class RegistrationTests
    {
        private const string c_strHostExtensions = "{B56A7C45-83D4-11D2-A2E9-080009B6F22B}";
        private const string c_strHostToolbars = "{B56A7C4A-83D4-11D2-A2E9-080009B6F22B}";

        [Guid("6f0b2fc2-d1f2-4e64-9515-ce16d0163b98")]
        public class ProductionToolbar : BaseMxToolbarDef
        {
            public ProductionToolbar() : base("Production Toolbar", "ProductionToolbar", 0) { }
        }

        private static void Register(Type t)
        {
            for (Type c = t; c != null; c = c.BaseType)
                foreach (MethodInfo m in c.GetMethods(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (m.IsDefined(typeof(ComRegisterFunctionAttribute), false))
                        m.Invoke(null, new object[] { "HKEY_CLASSES_ROOT\\CLSID\\" + t.GUID.ToString("B") });
        }

        /// <summary>
        /// What the component category enumerator hands the picker: every class whose key lists the category.
        /// </summary>
        private static Guid[] InCategory(string strCatID)
        {
            using (RegistryKey oClasses = Registry.ClassesRoot.OpenSubKey("CLSID"))
                return oClasses.GetSubKeyNames().Where(n =>
                {
                    using (RegistryKey oKey = oClasses.OpenSubKey(n + "\\Implemented Categories\\" + strCatID))
                        return oKey != null;
                }).Select(n => new Guid(n)).ToArray();
        }

        [Fact]
        public void ExtensionAndToolbar_RegisterUnderTheHostsCategories_AndThePickerListsTheToolbar()
        {
            Type[] registered = { typeof(PCatInfoExtension), typeof(ProductionToolbar) };
            try
            {
                foreach (Type t in registered)
                    Register(t);

                Assert.Contains(typeof(PCatInfoExtension).GUID, InCategory(c_strHostExtensions));
                // As the picker does: create each class of the toolbars category, keep the toolbar definitions.
                string[] toolbars = InCategory(c_strHostToolbars)
                    .Select(g => registered.FirstOrDefault(t => t.GUID == g)).Where(t => t != null)
                    .Select(t => Activator.CreateInstance(t) as ESRI.ArcGIS.SystemUI.IToolBarDef)
                    .Where(o => o != null).Select(o => o.Caption).ToArray();
                Assert.Equal(new[] { "Production Toolbar" }, toolbars);
            }
            finally
            {
                foreach (Type t in registered)
                    Registry.ClassesRoot.DeleteSubKeyTree("CLSID\\" + t.GUID.ToString("B"), false);
            }
        }
    }
}
