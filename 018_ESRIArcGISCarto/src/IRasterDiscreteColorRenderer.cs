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
    /// Declares a COM interface with no members, so it exposes no calls; casting a COM object to it
    /// only tests support for this GUID through QueryInterface.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("A0422E95-6DE2-4E8C-8EB3-A6679DD3920F"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRasterDiscreteColorRenderer
    {
    }
}
