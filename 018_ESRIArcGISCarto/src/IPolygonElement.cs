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
    /// Empty COM import used only by GUID. It adds no members, so elements typed this way expose
    /// nothing directly.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("2D23CB6B-895E-4E7B-BEB0-202E46426D63"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IPolygonElement
    {
    }
}
