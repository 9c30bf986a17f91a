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
    /// A member-less COM interface that IRelationshipClass.CreateRelationship and GetRelationship
    /// return, so callers can keep or pass that result but call nothing on it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("D4421A3B-CCBB-4467-A9A8-9A45BE0968FE"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRelationship
    {
    }
}
