/*
 * Declares a COM interface for a named property with a value and a read-only subtype number.
 */
namespace ESRI.ArcGIS.Geodatabase{using System;using System.Runtime.CompilerServices;using System.Runtime.InteropServices;[ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("40A9E882-5533-11D0-98BE-00805F7CED21")]
public interface IProperty
{
[DispId(1610678272)]
string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
/// <summary>
/// UnmanagedType.Struct makes the object travel as a VARIANT, so the value must be a type that a
/// VARIANT can carry.
/// </summary>
[DispId(1610678274)]
object Value { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
[DispId(1610678276)]
int SubType { [MethodImpl(MethodImplOptions.InternalCall)] get; }
}
}
