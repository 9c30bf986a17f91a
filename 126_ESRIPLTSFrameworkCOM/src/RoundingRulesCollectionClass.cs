/*
 * Wraps a creatable COM collection coclass with two extern members: one takes a RoundingRule
 * object, and the other returns one for an int argument. The runtime forwards both calls to the
 * unmanaged object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.PLTS.Framework.COM
{
  [Guid("4DC73F82-51DA-47AD-91C5-3187F520CD4B")]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [ClassInterface(ClassInterfaceType.None)]
  [ComImport]
  public class RoundingRulesCollectionClass : RoundingRulesCollection, IRoundingRulesCollection
  {
    [DispId(1)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void AddRoundingRule([MarshalAs(UnmanagedType.Interface), In] RoundingRule ipRoundingRule);

    /// <summary>
    /// The int argument goes in by value. The rule comes back as a COM interface pointer typed as
    /// the RoundingRule coclass interface.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(4)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern RoundingRule FindRoundingRule([In] int lID);
  }
}
