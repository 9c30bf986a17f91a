/*
 * Wraps a creatable COM coclass with two extern calls. InitializeDisplays passes a Carto page
 * layout as an interface pointer together with a double resolution, and Revert takes no arguments.
 * The runtime forwards both to the unmanaged object.
 */
using ESRI.ArcGIS.Carto;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.PLTS.Framework.COM
{
  [Guid("9DC4D908-0858-4B20-A533-0A260D60CC6B")]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [ClassInterface(ClassInterfaceType.None)]
  [ComImport]
  public class UninitializedDisplayHelperClass : IUninitializedDisplayHelper, UninitializedDisplayHelper
  {
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void InitializeDisplays([MarshalAs(UnmanagedType.Interface), In] IPageLayout ipPageLayout, [In] double resolution);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void Revert();
  }
}
