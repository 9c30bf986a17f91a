// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Catalog
{
    /// <summary>
    /// CoClass links this interface to ComplexNativeTypeClass, so new ComplexNativeType() gives
    /// that object typed as INativeType.
    /// </summary>
    [ComImport, Guid("BF13DC43-0BB1-4D54-8804-BE77ECD23D69"), CoClass(typeof(ComplexNativeTypeClass))]
    public interface ComplexNativeType : INativeType
    {
    }
}
