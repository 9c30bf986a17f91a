// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// This is an empty IUnknown interface. Casting an object to it performs a QueryInterface for
    /// this GUID, and nothing can be called through it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("398B199C-2864-44CF-BEDE-F07662DC69D7"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ICoordinateConversionAction
    {
    }
}
