/*
 * Imports a native COM interface whose Add takes one ISchematicQueryParameter and whose Empty
 * takes no arguments; both calls run inside the native object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Schematic
{
    [Guid("FBF85D63-CBC4-4669-BC31-E9670F750D8A")]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IEnumSchematicQueryParameterEdit
    {
        /// <summary>
        /// The argument is marked In, so the reference is passed to the native side and nothing is
        /// marshaled back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Add([In, MarshalAs(UnmanagedType.Interface)] ISchematicQueryParameter QueryParameter);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Empty();
    }
}
