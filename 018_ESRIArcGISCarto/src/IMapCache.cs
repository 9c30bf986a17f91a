/*
 * Declares a COM interface with three parameterless void methods for a cache; a failing HRESULT
 * from any of them surfaces as an exception, since none preserves its signature.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ESRI.ArcGIS.Carto
{
    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("6E57310F-C58D-4E49-B106-E52FCB51C55A")]
    public interface IMapCache
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void BuildCache();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EmptyCache();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RefreshAutoCache();
    }
}
