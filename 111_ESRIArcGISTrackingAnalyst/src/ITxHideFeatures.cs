// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// A COM interface on IUnknown that declares nothing. It acts only as a cast target, and the
    /// cast checks this GUID through QueryInterface.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("E4364A29-C412-4E75-B5CE-4D5F71489E8E"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITxHideFeatures
    {
    }
}
