/*
 * Imports a native COM enumerator of ISchematicQueryParameter objects that offers only Next and
 * Reset, with no Count, so a caller cannot size it in advance.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Schematic
{
    [Guid("DD0095D5-08AC-41BC-BA82-7E52DFF82C03")]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IEnumSchematicQueryParameter
    {
        /// <summary>
        /// Vtable slots follow declaration order, so Next must stay ahead of Reset.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISchematicQueryParameter Next();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Reset();
    }
}
