/*
 * Imports a native COM enumerator of ISchematicInMemoryFeatureSubLink objects so managed code can
 * walk it with Next, restart it with Reset and read its Count.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Schematic
{
    [Guid("8E0299FE-C2B5-4FB2-B82C-AD5679A77C40")]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IEnumSchematicInMemoryFeatureSubLink
    {
        /// <summary>
        /// Next returns a COM interface pointer, which the runtime wraps before handing it to
        /// managed code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISchematicInMemoryFeatureSubLink Next();
        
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
