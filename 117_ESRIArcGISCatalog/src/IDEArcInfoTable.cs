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
    /// A marker interface with no members and an IUnknown base. Casting a COM object to it runs
    /// QueryInterface for this GUID and throws InvalidCastException when the object does not
    /// support it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("B0EAE9F5-FC87-4721-8978-AB434C3A1FB3"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDEArcInfoTable
    {
    }
}
