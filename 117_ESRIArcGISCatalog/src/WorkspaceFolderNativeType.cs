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
    /// new WorkspaceFolderNativeType() compiles to creating WorkspaceFolderNativeTypeClass. The
    /// interface declares nothing, so the inherited INativeType members are all callers get.
    /// </summary>
    [ComImport, Guid("E11038A2-9B93-4FBC-9585-49715B1CBB6D"), CoClass(typeof(WorkspaceFolderNativeTypeClass))]
    public interface WorkspaceFolderNativeType : INativeType
    {
    }
}
