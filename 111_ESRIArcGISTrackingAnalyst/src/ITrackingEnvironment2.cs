// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// Empty interface. Code can only cast to it or query for it; no calls can be made through it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("3D8D004B-9388-400B-BCD8-7D3A01539FBF"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITrackingEnvironment2
    {
    }
}
