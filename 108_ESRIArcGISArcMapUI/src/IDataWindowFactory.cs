/*
 * Creates data windows for an application object after first checking whether that is possible.
 */
namespace ESRI.ArcGIS.ArcMapUI{
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  /// <summary>
  /// The caller checks CanCreate before calling Create.
  /// </summary>
  [Guid("04DBD417-AEE2-11D1-8750-0000F8751720")]
  [ComImport()]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
  public interface IDataWindowFactory
  {
    #region Methods

    /// <summary>
    /// The application is passed as an IDispatch. The result is true when the factory can build a
    /// window for it.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    bool CanCreate([In, MarshalAs(UnmanagedType.IDispatch)] object app);

    /// <summary>
    /// Returns the new window as an IDataWindow interface.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    ESRI.ArcGIS.ArcMapUI.IDataWindow Create([In, MarshalAs(UnmanagedType.IDispatch)] object app);

    #endregion

  }
}
