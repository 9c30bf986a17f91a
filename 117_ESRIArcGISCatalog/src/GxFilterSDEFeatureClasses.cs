// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Catalog
{
    [ComImport]
    [Guid("D2724374-EA1D-11D3-A682-0008C7D3AE8D")]
    [CoClass(typeof(GxFilterSDEFeatureClassesClass))]
    public interface GxFilterSDEFeatureClasses : IGxObjectFilter
    {
    }
}
