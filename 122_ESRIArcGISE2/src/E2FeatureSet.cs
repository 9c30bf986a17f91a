// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.E2
{
    [ComImport]
    [Guid("A52889AE-B8A8-4D14-97C9-68B4D360B2F8")]
    [CoClass(typeof(E2FeatureSetClass))]
    public interface E2FeatureSet : IE2FeatureSet
    {
    }
}
