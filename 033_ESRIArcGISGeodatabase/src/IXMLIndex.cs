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
    /// Declares IXMLIndex as an IUnknown-based COM interface with no members. It is usable only as
    /// a typed reference or a cast target.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("EC96F8C3-1B33-45DD-850E-F5811EC66947"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IXMLIndex
    {
    }
}
