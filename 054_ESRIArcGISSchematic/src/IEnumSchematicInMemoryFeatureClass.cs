/*
 * Imports a native COM enumerator of ISchematicInMemoryFeatureClass objects so managed code can
 * walk it with Next, restart it with Reset and read its Count.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Schematic
{
    [Guid("51ED8BAA-1AF0-49B4-BBCB-737F17C89E9E")]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IEnumSchematicInMemoryFeatureClass
    {
        /// <summary>
        /// The returned COM interface pointer is wrapped by the runtime, so the caller holds a
        /// managed wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISchematicInMemoryFeatureClass Next();
        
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
