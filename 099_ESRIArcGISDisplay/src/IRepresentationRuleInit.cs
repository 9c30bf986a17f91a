// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Declares a COM interface with no members, so a cast to it only asks the COM object for this
    /// GUID.
    /// </summary>
    [ComImport, Guid("887F0019-D21D-47F1-AC4E-3BD1F4B86852"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IRepresentationRuleInit
    {
    }
}
