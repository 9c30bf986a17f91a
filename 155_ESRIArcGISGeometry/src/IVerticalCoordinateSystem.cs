// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Geometry
{
    /// <summary>
    /// Reads two values from a COM object through IUnknown vtable slots: a name string and the unit
    /// of its coordinates as an ILinearUnit interface, in that slot order.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("862ACB4E-82F0-400D-BCBE-5C01C1234A2F"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IVerticalCoordinateSystem
    {
        string Name { get; }
        ILinearUnit CoordinateUnit { get; }
    }
}
