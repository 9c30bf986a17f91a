/*
 * Declares a fuller data window contract that does not derive from IDataWindow and so has its own
 * vtable. It adds a settable Application, a read-only hWnd, IsVisible and IsDockable flags, and
 * Destroy, placed among position, show and refresh calls.
 */
namespace ESRI.ArcGIS.ArcMapUI{
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  /// <summary>
  /// Members must keep this order because slots follow declaration.
  /// </summary>
  [Guid("04DBD418-AEE2-11D1-8750-0000F8751720")]
  [ComImport()]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
  public interface IDataWindow2
  {
    #region Methods

    /// <summary>
    /// Application can only be set, and it is passed as an IDispatch.
    /// </summary>
    [DispId(1610678272)]
    object Application
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [param: In, MarshalAs(UnmanagedType.IDispatch)]
      set;
    }

    /// <summary>
    /// The window handle is an OLE_HANDLE carried in an int.
    /// </summary>
    [DispId(1610678273)]
    [ComAliasName("stdole.OLE_HANDLE")]
    int hWnd
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: ComAliasName("stdole.OLE_HANDLE")]
      get;
    }

    [MethodImpl(MethodImplOptions.InternalCall)]
    void QueryPosition(out int left, out int top, out int right, out int bottom);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void PutPosition([In] int left, [In] int top, [In] int right, [In] int bottom);

    /// <summary>
    /// Can only be read, and reports the window's current visibility.
    /// </summary>
    [DispId(1610678276)]
    bool IsVisible
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
    }

    /// <summary>
    /// Can only be read, and reports whether the window can be docked.
    /// </summary>
    [DispId(1610678277)]
    bool IsDockable
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
    }

    [MethodImpl(MethodImplOptions.InternalCall)]
    void Show([In] bool Show);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void Refresh();

    /// <summary>
    /// Tears down the window.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Destroy();
    #endregion

  }
}
