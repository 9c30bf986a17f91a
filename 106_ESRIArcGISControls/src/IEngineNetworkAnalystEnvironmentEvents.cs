/*
 * Declares the COM callback interface for network analyst environment changes, with one
 * notification for a change in the set of network layers and one for a change of the current
 * network layer. Neither callback passes any data.
 */
namespace ESRI.ArcGIS.Controls
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("A3BE0F2B-A194-48F0-A165-2D2F0ABC2C49"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IEngineNetworkAnalystEnvironmentEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnNetworkLayersChanged();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnCurrentNetworkLayerChanged();
    }
}
