// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.E2
{
    [ComImport]
    [Guid("D9BE265E-19C3-4AD9-AE7F-F006268DB859")]
    [CoClass(typeof(E2FeatureClass))]
    public interface E2Feature : IE2Feature
    {
    }
}
