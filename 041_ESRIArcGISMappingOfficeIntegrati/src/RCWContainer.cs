/*
 * Wraps one COM object so a using block releases it; Dispose resets Obj, so later Dispose calls do
 * nothing.
 */
namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Excel {
  public class RCWContainer<T>
      : System.IDisposable {
    public T Obj;

    public RCWContainer(T obj) {
      Obj = obj;
    }

    public void Dispose() {
      if (Obj != null) {
        ESRI.ArcGIS.Mapping.OfficeIntegration.Core.CoreUtility.ReleaseComObject(Obj);
        Obj = default(T);
      }
    }
  }
}
