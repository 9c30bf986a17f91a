/*
 * Imports a native COM enumerator of ISchematicElementAssociation objects so managed code can walk
 * it with Next, restart it with Reset and read its Count.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Schematic
{
    [Guid("601B3DC0-F706-42EE-BFDA-FDD56202A256")]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IEnumSchematicElementAssociation
    {
        /// <summary>
        /// Members map to vtable slots in declaration order, so adding or moving one here misroutes
        /// every later call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISchematicElementAssociation Next();
        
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
