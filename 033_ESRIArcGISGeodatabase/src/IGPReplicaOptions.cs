// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// With no members this interface works only as a type: casting a COM object to it asks that
    /// object for this Guid through QueryInterface, and throws InvalidCastException if the object
    /// refuses.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("3775A8EF-0E1F-4A90-89EE-558824320738"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGPReplicaOptions
    {
    }
}
