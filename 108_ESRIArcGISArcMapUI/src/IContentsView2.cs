/*
 * Declares a COM contract that managed code uses to drive a contents view held by a native object.
 * The interface is based on IUnknown, so calls go through vtable slots in the order the members
 * are declared. Every member of IContentsView is declared again with "new", in the same order, so
 * its slots line up before the one added member. BasicActivate takes a general IDocument where
 * Activate takes an IMxDocument.
 */
namespace ESRI.ArcGIS.ArcMapUI{
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  using ESRI.ArcGIS.Framework;
  using ESRI.ArcGIS.esriSystem;

  /// <summary>
  /// Handles are passed as 32-bit ints through OLE_HANDLE. Items travel as VARIANTs because of
  /// MarshalAs Struct. InternalCall members have no managed body, and the runtime routes each call
  /// to the native object. Reordering or dropping a redeclared member moves BasicActivate to the
  /// wrong slot.
  /// </summary>
  [Guid("B461CDE5-216D-11D6-B2B3-00508BCDDE28")]
  [ComImport()]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
  public interface IContentsView2 : ESRI.ArcGIS.ArcMapUI.IContentsView{ [DispId(1610678272)] new string Name{ [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;} [DispId(1610678273)] [ComAliasName("stdole.OLE_HANDLE")] new int hWnd{ [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("stdole.OLE_HANDLE")] get;} [MethodImpl(MethodImplOptions.InternalCall)] new void Activate([In] [ComAliasName("stdole.OLE_HANDLE")] int parentHWnd,[In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.ArcMapUI.IMxDocument Document); [MethodImpl(MethodImplOptions.InternalCall)] new void Deactivate(); [MethodImpl(MethodImplOptions.InternalCall)] new void Refresh([In] [MarshalAs(UnmanagedType.Struct)] object item); [DispId(1610678277)] new object SelectedItem{ [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.Struct)] set;} [MethodImpl(MethodImplOptions.InternalCall)] new void AddToSelectedItems([In] [MarshalAs(UnmanagedType.Struct)] object item); [MethodImpl(MethodImplOptions.InternalCall)] new void RemoveFromSelectedItems([In] [MarshalAs(UnmanagedType.Struct)] object item); [DispId(1610678281)] new object ContextItem{ [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.Struct)] set;} [DispId(1610678283)] new bool ShowLines{ [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;} [DispId(1610678285)] new bool Visible{ [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;} [DispId(1610678287)] new bool ProcessEvents{ [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;} [MethodImpl(MethodImplOptions.InternalCall)] void BasicActivate([In] [ComAliasName("stdole.OLE_HANDLE")] int parentHWnd,[In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Framework.IDocument Document);}
}
