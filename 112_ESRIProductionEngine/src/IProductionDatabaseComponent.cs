// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// Declares no members, so only the IUnknown slots exist and a holder can do nothing but
    /// QueryInterface the same object for another interface.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("7B2D0866-6B9D-48AC-8AB3-C01632F8EE4B"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IProductionDatabaseComponent
    {
    }
}
