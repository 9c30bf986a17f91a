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
    /// An empty IUnknown interface; is or as checks against it trigger QueryInterface on the
    /// underlying COM object and yield false or null when the IID is missing.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("7F8FAC51-5216-47E1-BF9F-3B81E9567292"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IBelvatroRotationProperties
    {
    }
}
