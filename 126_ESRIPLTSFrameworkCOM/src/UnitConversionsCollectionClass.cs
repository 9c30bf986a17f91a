/*
 * Wraps a creatable COM collection coclass with two extern members: one takes a UnitConversion
 * object, and the other returns one for an int argument. The runtime forwards both to the
 * unmanaged object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.PLTS.Framework.COM
{
  [ClassInterface(ClassInterfaceType.None)]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [Guid("544A40E2-1F60-445C-A1A0-36457090D700")]
  [ComImport]
  public class UnitConversionsCollectionClass : IUnitConversionsCollection, UnitConversionsCollection
  {
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(1)]
    public virtual extern void AddUnitConversion([MarshalAs(UnmanagedType.Interface), In] UnitConversion ipUnitConversion);

    /// <summary>
    /// The result comes back as a COM interface pointer typed as the UnitConversion coclass
    /// interface. DispId 4 is the number late-bound callers use to reach this member.
    /// </summary>
    [DispId(4)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern UnitConversion FindUnitConversion([In] int lID);
  }
}
