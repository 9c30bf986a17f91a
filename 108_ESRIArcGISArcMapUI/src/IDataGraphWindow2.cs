/*
 * Declares a data graph window contract that derives from IDataWindow and adds no members.
 */
namespace ESRI.ArcGIS.ArcMapUI{
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  /// <summary>
  /// It declares again all four IDataWindow methods with "new", in the same order, because an
  /// IUnknown-based interop interface needs those slots listed to lay out its vtable.
  /// </summary>
  [Guid("875AE97A-A973-4102-B4DD-6E8FE8ACA893")]
  [ComImport()]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
  public interface IDataGraphWindow2 : ESRI.ArcGIS.ArcMapUI.IDataWindow
  {
    #region Methods

    /// <summary>
    /// Returns the four edges through out parameters.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    new void QueryPosition(out int left, out int top, out int right, out int bottom);

    /// <summary>
    /// Takes the same four edges in the same order as QueryPosition.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    new void PutPosition([In] int left, [In] int top, [In] int right, [In] int bottom);

    [MethodImpl(MethodImplOptions.InternalCall)]
    new void Show([In] bool Show);

    [MethodImpl(MethodImplOptions.InternalCall)]
    new void Refresh();

    #endregion

  }
}
