// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GlobeCore
{
    /// <summary>
    /// Declares an OLE-automation-flagged COM interface without members. Its whole role here is
    /// identity: the Guid used when runtime callable wrappers query the object.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("4A0BB186-7AD7-4D2B-8D8E-EA0853CB387A"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGlobeLayerKeyframe
    {
    }
}
