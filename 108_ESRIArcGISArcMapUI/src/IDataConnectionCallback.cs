/*
 * Declares a single callback through which a native component can report a changed name to the
 * object that implements it.
 */
namespace ESRI.ArcGIS.ArcMapUI{
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  /// <summary>
  /// It has no arguments, so the receiver must look up the new name itself.
  /// </summary>
  [Guid("206B036D-A419-11D2-A08A-0000F8775BF9")]
  [ComImport()]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
  public interface IDataConnectionCallback
  {
    #region Methods
    /// <summary>
    /// Takes no data about the change.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void NameChanged();

    #endregion

  }
}
