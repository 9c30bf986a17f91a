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
    /// An IUnknown-based COM interface with no members; casting a COM object to it succeeds only if
    /// the object answers QueryInterface for this Guid, otherwise InvalidCastException is thrown.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("5D757A28-4DEE-45F6-89FF-CCA7F3F29150"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRelationshipClassInfo
    {
    }
}
