// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// Holds no members beyond IXMLIndexTags; the CoClass attribute lets new XMLIndexTags() create
    /// XMLIndexTagsClass and return it as this interface.
    /// </summary>
    [ComImport, Guid("FA4EFC35-0EAE-4AC5-82D1-C7EC53E5B282"), CoClass(typeof(XMLIndexTagsClass))]
    public interface XMLIndexTags : IXMLIndexTags
    {
    }
}
