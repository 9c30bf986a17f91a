/*
 * Imports a native COM enumerator of ISchematicElementClass objects so managed code can walk it
 * with Next, restart it with Reset and read its Count.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Schematic
{
    [Guid("5BB444B2-42B6-4393-8709-C1951FAE01AE")]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IEnumSchematicElementClass
    {
        /// <summary>
        /// Next hands back a COM interface pointer that the runtime wraps before the caller sees
        /// it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISchematicElementClass Next();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Reset();

        [DispId(1610678274)]
        int Count
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }
}
