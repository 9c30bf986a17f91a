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
    /// new FileNativeType() creates FileNativeTypeClass because of CoClass; every member comes from
    /// INativeType.
    /// </summary>
    [ComImport, Guid("DA66778D-A787-45CA-BB42-5C8839DDC8B0"), CoClass(typeof(FileNativeTypeClass))]
    public interface FileNativeType : INativeType
    {
    }
}
