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
    /// No members are declared; a reference typed as this interface can be cast to other interfaces
    /// on the same COM object but allows no direct calls.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("02766270-102E-42F5-BABE-99A729A37D64"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IBelvatroOverposterLayerProperties
    {
    }
}
