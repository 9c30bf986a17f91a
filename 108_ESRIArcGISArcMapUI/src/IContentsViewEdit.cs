/*
 * Edits the set of contents views held by a native object, either clearing it or adding one view
 * at a time.
 */
namespace ESRI.ArcGIS.ArcMapUI{
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  /// <summary>
  /// Rebuilding the list means calling ClearContentsViews first and then AddContentsView once for
  /// each view in turn.
  /// </summary>
  [Guid("B0F32EAF-EBDB-11D3-9FDB-00C04F6BC78E")]
  [ComImport()]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
  public interface IContentsViewEdit
  {
    #region Methods
    /// <summary>
    /// Empties the held set of contents views.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void ClearContentsViews();

    /// <summary>
    /// The view is passed as a COM interface pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void AddContentsView([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.ArcMapUI.IContentsView ContentsView);
    #endregion

  }
}
