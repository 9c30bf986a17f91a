// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.GeoDatabaseUI
{
    /// <summary>
    /// Carries CoClass(GPToolCommandHelperClass), so `new GPToolCommandHelper()` creates that class
    /// typed as IToolCommandLauncher.
    /// </summary>
    [ComImport, Guid("DA6914EA-84ED-4737-958F-18452FCD8BE6"), CoClass(typeof(GPToolCommandHelperClass))]
    public interface GPToolCommandHelper : IToolCommandLauncher
    {
    }
}
