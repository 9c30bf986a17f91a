// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Framework;

namespace ESRI.ArcGIS.ArcMapUI
{
    /// <summary>
    /// Declares an IUnknown-based COM interface with no members and the automation flag; a cast to
    /// it is a QueryInterface for this GUID and throws InvalidCastException when unsupported.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("FF9C22D1-E924-4C18-B62D-154BEA667562"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IJoinPages
    {
    }
}
