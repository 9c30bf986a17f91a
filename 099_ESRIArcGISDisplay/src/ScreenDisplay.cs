// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Couples IScreenDisplay with ScreenDisplayClass via CoClass, so new ScreenDisplay() creates a
    /// ScreenDisplayClass instance that is returned typed as this interface.
    /// </summary>
    [ComImport, Guid("9D8CD9A4-D433-4B5F-B1BE-A1F0FA9C6D91"), CoClass(typeof(ScreenDisplayClass))]
    public interface ScreenDisplay : IScreenDisplay
    {
    }
}
