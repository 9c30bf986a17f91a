/*
 * Imports a native COM enumerator of ISchematicFolder objects so managed code can walk it with
 * Next, restart it with Reset and read its Count.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Schematic
{
    [Guid("318083AC-7506-47C0-916C-B279292BA883")]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IEnumSchematicFolder
    {
        /// <summary>
        /// Declaration order fixes the vtable layout, so Next, Reset and the Count getter must stay
        /// in this sequence.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISchematicFolder Next();
        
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
