/*
 * Managed view of a native color ramp composed of other IColorRamp parts. Parts are added, read or
 * replaced at an integer index, and removed by index. CreateRamp builds the combined ramp and
 * reports success through its ok flag.
 */
namespace ESRI.ArcGIS.Display
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  [ComImport]
  [TypeLibType((short) 256)]
  [Guid("BEB87098-C0B4-11D0-8379-080009B996CC")]
  [InterfaceType((short) 1)]
  public interface IMultiPartColorRamp : IColorRamp
  {
    /// <summary>
    /// Success comes back in ok, while a failing HRESULT is turned into an exception by interop, so
    /// both paths need handling.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void CreateRamp(out bool ok);

    /// <summary>
    /// SpecialName marks set_Ramp and get_Ramp as accessors of an indexed Ramp property; C# calls
    /// them as plain methods with the index first.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    void set_Ramp([In] int index, [In] [MarshalAs(UnmanagedType.Interface)] IColorRamp ColorRamp);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    [return: MarshalAs(UnmanagedType.Interface)]
    IColorRamp get_Ramp([In] int index);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void AddRamp([In] [MarshalAs(UnmanagedType.Interface)] IColorRamp ColorRamp);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void RemoveRamp([In] int index);
  }
}
