// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    /// <summary>
    /// Seamline modifier interface with no members; an object either supports this GUID through
    /// IUnknown or the cast to it fails.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("9780EB6B-F825-44F5-AB03-E967EDAB42BB"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISeamlineModifier
    {
    }
}
