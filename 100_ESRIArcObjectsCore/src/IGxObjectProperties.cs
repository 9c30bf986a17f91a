using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ESRI.ArcObjects.Core
{
  /// <summary>
  /// Vtable-bound, name/value property bag.
  /// </summary>
  [InterfaceType(1)]
  [Guid("D342626E-F9DA-11D3-A68D-0008C7D3AE8D")]
  [ComImport]
  [TypeLibType(256)]
  public interface IGxObjectProperties
  {
    /// <summary>
    /// Values are marshalled as VARIANT (UnmanagedType.Struct), so they arrive as a boxed object.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void GetPropByIndex([In] int Index, [MarshalAs(UnmanagedType.BStr)] out string pName, [MarshalAs(UnmanagedType.Struct)] out object pValue);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object GetProperty([In] [MarshalAs(UnmanagedType.BStr)] string Name);

    /// <summary>
    /// Value must be a type that can be turned into a VARIANT.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void SetProperty([In] [MarshalAs(UnmanagedType.BStr)] string Name, [In] [MarshalAs(UnmanagedType.Struct)] object Value);
  }
}
