/*
 * Declares a property page contract whose only call asks the page to try deleting a name that
 * already exists.
 */
namespace ESRI.ArcGIS.ArcMapUI{
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  /// <summary>
  /// The contract is based on IUnknown and has a single vtable slot.
  /// </summary>
  [Guid("26056537-9EBC-11D2-A089-0000F8775BF9")]
  [ComImport()]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
  public interface IDataConnectionPropertyPage
  {
    #region Methods
    /// <summary>
    /// Takes no arguments and returns nothing, so the outcome of the attempt is not reported to the
    /// caller.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void AttemptToDeleteExistingName();
    #endregion

  }
}
