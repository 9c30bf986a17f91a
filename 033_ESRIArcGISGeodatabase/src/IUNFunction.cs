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
    /// Declares a COM interface known only by its IID; with no members, a cast to it just tests
    /// whether the object supports it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("8A8F1C9E-7DBE-40AE-97CE-5A89C0213722"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IUNFunction
    {
    }
}
