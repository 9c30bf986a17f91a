/*
 * Controls a data window through four calls: read its position, set its position, show or hide it,
 * and refresh it.
 */
namespace ESRI.ArcGIS.ArcMapUI{
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  /// <summary>
  /// The method order here sets the vtable slots that IDataGraphWindow2 repeats.
  /// </summary>
  [Guid("04DBD416-AEE2-11D1-8750-0000F8751720")]
  [ComImport()]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
  public interface IDataWindow
  {
    #region Methods

    /// <summary>
    /// Fills left, top, right and bottom through out parameters.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void QueryPosition(out int left, out int top, out int right, out int bottom);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void PutPosition([In] int left, [In] int top, [In] int right, [In] int bottom);

    /// <summary>
    /// True shows the window and false hides it.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Show([In] bool Show);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void Refresh();

    #endregion

  }
}
