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
    /// Extends INativeType and names IMSFeatureServiceNativeTypeClass as its coclass. That lets C#
    /// write new IMSFeatureServiceNativeType() to create an instance of that class.
    /// </summary>
    [ComImport, Guid("24E7B032-B341-42D7-A92E-2C5A68AD1849"), CoClass(typeof(IMSFeatureServiceNativeTypeClass))]
    public interface IMSFeatureServiceNativeType : INativeType
    {
    }
}
