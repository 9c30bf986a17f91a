/*
 * Declares a one-method COM callback: CanPass receives a single TIN element and answers with a
 * bool. ClusterPoints accepts an implementation of it.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
    [ComImport, Guid("4EEE3270-FA94-11D2-AE10-000000000000"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ITinFilter
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool CanPass([MarshalAs(UnmanagedType.Interface), In] ITinElement pElement);
    }
}
