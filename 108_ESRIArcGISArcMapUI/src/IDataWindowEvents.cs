/*
 * Declares the three notices a data window raises, for show, hide and destroy, each carrying the
 * affected IDataWindow. It also declares matching managed delegate types, one for each notice.
 * Handlers can therefore subscribe with delegates while a COM sink implements the interface.
 */
namespace ESRI.ArcGIS.ArcMapUI{
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  /// <summary>
  /// Slot order follows the methods, Show then Hide then Destroy.
  /// </summary>
  [Guid("FA277DC5-6059-41CF-A86F-69FE3881544D")]
  [ComImport()]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
  public interface IDataWindowEvents
  {
    #region Methods
    /// <summary>
    /// Receives the window being shown.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void ShowWindow([MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.ArcMapUI.IDataWindow window);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void HideWindow([MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.ArcMapUI.IDataWindow window);

    /// <summary>
    /// Receives the window being destroyed.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void DestroyWindow([MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.ArcMapUI.IDataWindow window);
    #endregion

  }

  /// <summary>
  /// ComVisible(false) keeps these delegates out of COM. Their order here does not affect the
  /// interface layout.
  /// </summary>
  [ComVisible(false)]
  public delegate void IDataWindowEvents_DestroyWindowEventHandler([MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.ArcMapUI.IDataWindow window);

  [ComVisible(false)]
  public delegate void IDataWindowEvents_HideWindowEventHandler([MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.ArcMapUI.IDataWindow window);

  [ComVisible(false)]
  public delegate void IDataWindowEvents_ShowWindowEventHandler([MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.ArcMapUI.IDataWindow window);
}
