/*
 * Loads the search control assembly from the application's startup folder by reflection and
 * creates its window control as the dock view's content. When the assembly or type cannot load,
 * the method returns the field's current value, which is null on first use.
 */
using System.IO;
using System.Reflection;
using ESRI.ArcGIS.Desktop.Framework;
using System.Windows.Forms;
using System;

namespace ExplorerCore
{
    internal class ArcGISSearchDockView : DockView
    {
        private Control _control;
        protected override Control OnCreateControl()
        {
            try
            {
                string assemblyPath = System.Windows.Forms.Application.StartupPath + "\\ESRI.ArcGISExplorer.SearchControl.dll";
                Assembly assembly = Assembly.LoadFrom(assemblyPath);
                // With throwOnError true, a missing type raises TypeLoadException, which is caught
                // below. The lookup also ignores case.
                Type objType = assembly.GetType("ESRI.ArcGISExplorer.SearchControl.SearchWindowControl", true, true);
                if (objType == null) return _control;

                // The "as" cast yields null if the created object is not a Control.
                _control = Activator.CreateInstance(objType) as Control;
            }
            catch (IOException)
            {
                return _control;
            }
            catch (TypeLoadException)
            {
                return _control;
            }
            catch (TargetInvocationException)
            {
            }
            return _control;
        }
    }
}
