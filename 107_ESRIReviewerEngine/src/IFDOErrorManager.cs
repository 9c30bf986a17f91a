// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;

namespace ESRI.Reviewer.Engine
{
    /// <summary>
    /// Declares no members, so casting to it only queries the native object for this Guid.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("A22CD5BE-B6FA-4DE8-8D38-26F2C421B519"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IFDOErrorManager
    {
    }
}
