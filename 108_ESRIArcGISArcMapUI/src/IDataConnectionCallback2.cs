/*
 * Declares a callback reporting that a name change has finished, separate from the NameChanged
 * notice in IDataConnectionCallback.
 */
namespace ESRI.ArcGIS.ArcMapUI{
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  using ESRI.ArcGIS.Geodatabase;

  /// <summary>
  /// This is a separate interface, not derived, so an object must implement both to receive both
  /// notices.
  /// </summary>
  [Guid("6E76303E-8491-4F29-B5C0-2C964B4F5852")]
  [ComImport()]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
  public interface IDataConnectionCallback2{ [MethodImpl(MethodImplOptions.InternalCall)] void NameChangeFinished();}
}
