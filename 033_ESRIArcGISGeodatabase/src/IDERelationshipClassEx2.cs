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
    /// Declares no members, so code can only cast a COM object to it, which asks for the Guid
    /// above, or pass it on.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("E27FADCA-F4CD-4652-A731-C525AC6CB232"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDERelationshipClassEx2
    {
    }
}
