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
    /// Via CoClass, creating this interface with new gives a FdpFileNativeTypeClass object typed as
    /// INativeType.
    /// </summary>
    [ComImport, Guid("759836AB-FCB8-47A9-9ED1-E82A7FADD598"), CoClass(typeof(FdpFileNativeTypeClass))]
    public interface FdpFileNativeType : INativeType
    {
    }
}
