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
    /// Declares no members, so a cast to it is just a QueryInterface check for this Guid, and
    /// nothing can be called through it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("C7939C1D-C61E-4EA9-8459-E1F53D7352E2"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDEServerObjectType
    {
    }
}
