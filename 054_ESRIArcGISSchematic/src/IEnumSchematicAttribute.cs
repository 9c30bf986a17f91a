/*
 * Declares a read-only COM contract over schematic attributes, with Next to return one, Reset, and
 * a Count property.
 */
namespace ESRI.ArcGIS.Schematic
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("11AB88F3-77CD-473B-A47A-7E1D1892650E"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEnumSchematicAttribute
    {
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        ISchematicAttribute Next();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Reset();
        /// <summary>
        /// Count is read through its own vtable slot after Reset, so the DispId plays no part in
        /// this IUnknown-based call.
        /// </summary>
        [DispId(1610678274)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
    }
}
