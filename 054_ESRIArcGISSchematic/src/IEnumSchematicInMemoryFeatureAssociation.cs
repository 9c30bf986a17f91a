/*
 * Imports a native COM enumerator of ISchematicInMemoryFeatureAssociation objects so managed code
 * can walk it with Next, restart it with Reset and read its Count.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Schematic
{
    [Guid("FDEEE4EF-118C-41A3-BAE6-E1021E65D534")]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IEnumSchematicInMemoryFeatureAssociation
    {
        /// <summary>
        /// The vtable slots follow declaration order, so inserting or reordering members here
        /// misroutes calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISchematicInMemoryFeatureAssociation Next();
        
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
