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
    /// Empty COM interface identified only by its GUID. Casting a wrapper to it issues
    /// QueryInterface, which succeeds only when the native object implements it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("EB650807-17A1-439F-8A55-BF1C4C6C241F"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IProductionWorkspaceAdmin
    {
    }
}
