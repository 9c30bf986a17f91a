// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// Declares no members. It serves only as an IID for casting and QueryInterface.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("B2B862C1-6760-45DD-80E8-1DEBFB6A4EFA"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITxHighlightFeatures
    {
    }
}
