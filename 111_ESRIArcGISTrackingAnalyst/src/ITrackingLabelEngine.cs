// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// Declares nothing, so it can be used only for casting and QueryInterface on a COM object.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("BD44B05E-6819-41AD-82AB-DDBEE443C06E"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITrackingLabelEngine
    {
    }
}
