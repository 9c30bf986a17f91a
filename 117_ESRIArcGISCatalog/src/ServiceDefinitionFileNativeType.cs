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
    /// Creatable via CoClass: new ServiceDefinitionFileNativeType() creates
    /// ServiceDefinitionFileNativeTypeClass. Under this interface's own IID it exposes only the
    /// INativeType members it inherits.
    /// </summary>
    [ComImport, Guid("67B8452A-474B-471F-AAAA-14EAD95B79B0"), CoClass(typeof(ServiceDefinitionFileNativeTypeClass))]
    public interface ServiceDefinitionFileNativeType : INativeType
    {
    }
}
