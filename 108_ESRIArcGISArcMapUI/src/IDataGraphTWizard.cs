/*
 * Drives a wizard through two calls: pick its data source, then show it modally over a parent
 * window.
 */
namespace ESRI.ArcGIS.ArcMapUI{
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  /// <summary>
  /// SelectDataSource is expected to run before DoModal so the wizard has its input.
  /// </summary>
  [Guid("92518444-EAD5-4DE2-A050-A9428A1025F3")]
  [ComImport()]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
  public interface IDataGraphTWizard
  {
    #region Methods

    /// <summary>
    /// The source is passed as a bare IUnknown pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void SelectDataSource([MarshalAs(UnmanagedType.IUnknown)] object pDataSource);

    /// <summary>
    /// The parent window handle is passed as an OLE_HANDLE int.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void DoModal([In, ComAliasName("stdole.OLE_HANDLE")] int parentWindow);

    #endregion

  }
}
