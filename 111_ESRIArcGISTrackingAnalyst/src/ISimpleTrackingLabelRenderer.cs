// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// No members are declared, so a reference of this type can be tested or stored but not called
    /// through.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("6C43CB70-B3DC-400E-9CB2-54906A7ED81F"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISimpleTrackingLabelRenderer
    {
    }
}
