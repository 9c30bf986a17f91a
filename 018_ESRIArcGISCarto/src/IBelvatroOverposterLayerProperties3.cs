// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// Stands apart from IBelvatroOverposterLayerProperties: it declares no base interface and has
    /// its own GUID, so support for one says nothing about the other.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("A4C2CC1D-B75C-4AC1-AF10-D44EC22B16EA"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IBelvatroOverposterLayerProperties3
    {
    }
}
