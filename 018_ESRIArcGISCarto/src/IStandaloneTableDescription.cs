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
    /// No members are declared, so the interface works only as an identity: a cast triggers
    /// QueryInterface for this GUID and fails if the object lacks it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("41F04E15-E57B-4485-8C48-E4ACE185CA18"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IStandaloneTableDescription
    {
    }
}
