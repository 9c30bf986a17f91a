// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Belvatro
{
    /// <summary>
    /// IUnknown-based automation interface that declares no members, so a reference of this type is
    /// only good for casting to another interface.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("7BBA5FD6-137B-4750-9FB8-379B319EAD97"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IBelvatroPlacedLabel
    {
    }
}
