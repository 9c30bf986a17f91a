// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Catalog
{
    [ComImport]
    [Guid("9E14BC34-19F4-11D3-9F55-00C04F6BC69E")]
    [CoClass(typeof(GxFilterFeatureClassesClass))]
    public interface GxFilterFeatureClasses : IGxObjectFilter
    {
    }
}
