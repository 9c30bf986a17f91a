// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Catalog
{
    /// <summary>
    /// An empty IUnknown-based interface. A successful cast proves the object answers
    /// QueryInterface for this GUID; a failed one throws InvalidCastException, or gives null with
    /// as.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("DC289482-8EDE-4F78-88AD-741BA534DDAD"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDECadDrawingDataset
    {
    }
}
