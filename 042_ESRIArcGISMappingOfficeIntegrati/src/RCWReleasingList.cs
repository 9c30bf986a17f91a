/*
 * Collects COM objects as they are obtained and, when disposed, releases them all at once, the
 * most recently added first.
 */
namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Migration {
  public class RCWReleasingList
      : System.IDisposable {
    private System.Collections.Generic.List<object> _list = new System.Collections.Generic.List<object>();

    public void Dispose() {
      if (_list.Count > 0) {
        for (var i = (_list.Count - 1); i >= 0; i--) {
          System.Runtime.InteropServices.Marshal.ReleaseComObject(_list[i]);
        }
      }

      // Emptied after releasing, so a second Dispose releases nothing.
      _list.Clear();
    }

    /// <summary>
    /// Returns its argument, so a COM call can be wrapped where its result is used.
    /// </summary>
    public T Add<T>(T value) {
      _list.Add(value);
      return value;
    }
  }
}
