// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Geometry
{
    /// <summary>
    /// Declares a COM interface with no members. A managed cast to it runs QueryInterface with its
    /// GUID, but it offers no calls beyond IUnknown.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("3FEF8B48-3EE1-4B7C-888F-D1C5C19D7626"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IPointArray
    {
    }
}
