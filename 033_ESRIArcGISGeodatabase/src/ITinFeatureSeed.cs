/*
 * Exposes a read-only Index and TagValue through a COM-imported interface; many ITinFeatureEdit
 * methods take it as their seed argument.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("BB5DBC74-B9CA-11D5-ABBB-0008C73FD50C")]
    public interface ITinFeatureSeed
    {
        [DispId(1610678272)]
        int Index { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(1610678273)]
        int TagValue { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
