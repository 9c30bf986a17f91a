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
    /// The CoClass link makes constructing this interface create FolderNativeTypeClass, exposed
    /// through INativeType.
    /// </summary>
    [ComImport, Guid("9D66DC4E-8DEC-4121-B718-D0A4A86177C2"), CoClass(typeof(FolderNativeTypeClass))]
    public interface FolderNativeType : INativeType
    {
    }
}
