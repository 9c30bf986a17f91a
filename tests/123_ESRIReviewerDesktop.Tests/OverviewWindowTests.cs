using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using ESRI.ArcGIS.ADF.CATIDs;
using ESRI.ArcGIS.SystemUI;
using Xunit;

namespace ESRI.Reviewer.Desktop.Tests
{
    /// <summary>
    /// The overview window's toolbar as the desktop host fills it: the add-in is registered (each class's
    /// [ComRegisterFunction] run with its class, its ProgID naming its class ID, as regasm does), then the
    /// toolbar control looks up each ProgID the dialog adds and creates that class.
    /// </summary>
    public class OverviewWindowTests
    {
        /// <summary>
        /// The ProgIDs the dialog's Initialize hands the toolbar control (the string literals of its code).
        /// </summary>
        private static string[] ToolbarProgIDs()
        {
            MethodInfo initialize = typeof(RevOverviewWindowDialog).GetMethod("Initialize");
            byte[] il = initialize.GetMethodBody().GetILAsByteArray();
            var ids = new List<string>();
            for (int i = 0; i + 4 < il.Length; i++)
            {
                // ldstr <token>
                if (il[i] != 0x72 || il[i + 4] != 0x70)
                    continue;
                string str = initialize.Module.ResolveString(BitConverter.ToInt32(il, i + 1));
                if (str.StartsWith("ESRI.Reviewer.Desktop.RevOverviewWindow") && str.EndsWith("Command"))
                    ids.Add(str);
            }
            return ids.ToArray();
        }

        [Fact]
        public void ToolbarCommands_AreRegisteredClassesOfTheAddIn_AndGiveTheToolbarTheirCaptionsAndImages()
        {
            string[] progIDs = ToolbarProgIDs();
            Assert.Equal(9, progIDs.Length);
            Type[] commands = typeof(RevOverviewWindowDialog).Assembly.GetTypes()
                .Where(t => t.IsDefined(typeof(ProgIdAttribute), false) && typeof(ICommand).IsAssignableFrom(t)).ToArray();
            try
            {
                foreach (Type t in commands)
                {
                    foreach (MethodInfo m in t.GetMethods(BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public))
                        if (m.IsDefined(typeof(ComRegisterFunctionAttribute), false))
                            m.Invoke(null, new object[] { m.GetParameters()[0].ParameterType == typeof(Type) ? (object)t : "HKEY_CLASSES_ROOT\\CLSID\\" + t.GUID.ToString("B") });
                    using (RegistryKey key = Registry.ClassesRoot.CreateSubKey(t.GetCustomAttribute<ProgIdAttribute>().Value + "\\CLSID"))
                        key.SetValue("", t.GUID.ToString("B"));
                }

                foreach (string progID in progIDs)
                {
                    string clsid;
                    using (RegistryKey key = Registry.ClassesRoot.OpenSubKey(progID + "\\CLSID"))
                        clsid = key?.GetValue("") as string;
                    Assert.True(clsid != null, progID + " names no class of the add-in");
                    using (RegistryKey key = Registry.ClassesRoot.OpenSubKey("CLSID\\" + clsid + "\\Implemented Categories\\" + ControlsCommands.CATID.ToString("B")))
                        Assert.True(key != null, progID + " is not registered as a toolbar control command");

                    ICommand command = (ICommand)Activator.CreateInstance(commands.Single(t => t.GUID == new Guid(clsid)));
                    command.OnCreate(null);
                    // the grid name item shows the dialog's text box, not a caption
                    if (!(command is IToolControl))
                        Assert.False(string.IsNullOrEmpty(command.Caption) || string.IsNullOrEmpty(command.Message), progID);
                    Assert.NotEqual(0, command.Bitmap);
                }
            }
            finally
            {
                foreach (Type t in commands)
                {
                    Registry.ClassesRoot.DeleteSubKeyTree("CLSID\\" + t.GUID.ToString("B"), false);
                    Registry.ClassesRoot.DeleteSubKeyTree(t.GetCustomAttribute<ProgIdAttribute>().Value, false);
                }
            }
        }
    }
}
