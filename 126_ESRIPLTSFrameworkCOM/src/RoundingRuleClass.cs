/*
 * Exposes a creatable COM coclass to .NET, and the runtime forwards every extern call to the
 * unmanaged object. AddInterval takes an interval, two interval-mapping objects and an int ID,
 * each object passed as a COM interface pointer. Three getters hand back mapping objects and a
 * unit conversion, each selected by an int index.
 */
using ESRI.Production.Engine;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.PLTS.Framework.COM
{
  [Guid("F381324E-6809-4C7D-B83F-E81D61162825")]
  [ClassInterface(ClassInterfaceType.None)]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [ComImport]
  public class RoundingRuleClass : IRoundingRule, RoundingRule
  {
    /// <summary>
    /// DispIds 1, 7, 8 and 9 are fixed numbers in the type library. Late-bound callers look members
    /// up by these numbers, so changing one breaks those callers.
    /// </summary>
    [DispId(1)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void AddInterval([MarshalAs(UnmanagedType.Interface), In] IInterval ipInterval, [In, MarshalAs(UnmanagedType.Interface)] IIntervalMappings ipPrimary, [In, MarshalAs(UnmanagedType.Interface)] IIntervalMappings ipSecondary, [In] int lConversionID);

    /// <summary>
    /// The get_ prefix is how an indexed COM property read appears in .NET. The int argument
    /// selects which element is returned.
    /// </summary>
    [DispId(7)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern IIntervalMappings get_PrimaryIntervalMappings([In] int index);

    [DispId(8)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern IIntervalMappings get_SecondaryIntervalMappings([In] int index);

    /// <summary>
    /// This getter returns an IUnitConversion rather than mappings, and it takes the same kind of
    /// int index as the two getters above it.
    /// </summary>
    [DispId(9)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern IUnitConversion get_Primary2SecondaryConversion([In] int index);
  }
}
