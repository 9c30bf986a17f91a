// Written from its callers.
namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Migration
{
    /// <summary>
    /// Holds one of the host's COM objects for a using block, which releases it; a second Dispose does nothing.
    /// </summary>
    public class RCWContainer<T> : System.IDisposable
    {
        public T Obj;

        public RCWContainer(T obj)
        {
            Obj = obj;
        }

        public void Dispose()
        {
            if (Obj != null)
            {
                ESRI.ArcGIS.Mapping.OfficeIntegration.Core.CoreUtility.ReleaseComObject(Obj);
                Obj = default(T);
            }
        }
    }
}
