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
    /// Declares a COM interface with the IUnknown layout and nothing in it; a reference of this
    /// type can only confirm that the object supports this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("B3B82AB5-8744-4899-8815-BA96F358B8BD"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRasterStretchMinMax
    {
    }
}
