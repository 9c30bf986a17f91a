// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// Member-less interface. It exists only as an IID that a COM object can be cast to.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("A166A924-73C1-424F-81A2-604A7E37D5C4"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITrackingServiceComplexData
    {
    }
}
