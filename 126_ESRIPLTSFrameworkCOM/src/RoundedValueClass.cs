/*
 * Wraps an unmanaged COM coclass, identified by the GUID below, as a .NET type: constructing it
 * asks the runtime to create the COM object, and each extern member forwards its call to that
 * object. Three setters each take a number plus an int units code, and the fourth member returns a
 * string built from a caller-supplied delimiter, with both strings passed as BSTRs.
 */
using ESRI.Production.Engine;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.PLTS.Framework.COM
{
  [Guid("3E09D607-5C79-4A19-8251-854A6648E5C5")]
  [ClassInterface(ClassInterfaceType.None)]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [ComImport]
  public class RoundedValueClass : IRoundedValue, RoundedValue
  {
    /// <summary>
    /// The TypeLibFunc value 64 is the FHidden flag, so type-library browsers hide this member.
    /// DispId 3 is the number that late-bound IDispatch callers use to reach it.
    /// </summary>
    [DispId(3), TypeLibFunc((short) 64)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void SetValue([In] double dValue, [In] int eUnits);

    [TypeLibFunc((short) 64)]
    [DispId(4)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void SetInteger([In] int iValue, [In] int eUnits);

    [DispId(5)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [TypeLibFunc((short) 64)]
    public virtual extern void SetFractional([In] int iValue, [In] int eUnits);

    /// <summary>
    /// The result comes back through the out parameter rather than as a return value. A failing COM
    /// HRESULT reaches .NET as an exception, because the method has no PreserveSig.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(13)]
    public virtual extern void GetDelimitedValueString([MarshalAs(UnmanagedType.BStr), In] string sDelim, [MarshalAs(UnmanagedType.BStr)] out string sDelimValue);
  }
}
