// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.E2
{
    [ComImport]
    [Guid("B2BC474C-1AAF-4207-83A7-9D8EC921FFE4")]
    [CoClass(typeof(E2FeatureCursorClass))]
    public interface E2FeatureCursor : IE2FeatureCursor
    {
    }
}
