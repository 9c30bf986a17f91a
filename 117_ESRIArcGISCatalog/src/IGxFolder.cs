// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Catalog
{
    /// <summary>
    /// Memberless COM interface. Its only use is as a type test: a cast performs QueryInterface for
    /// this GUID and fails if the object lacks it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("8821101A-9B16-4B50-96D5-89FD775194DD"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGxFolder
    {
    }
}
