// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// No members and no base; the ProductManagerCollectionClass object from new
    /// ProductManagerCollection() must be cast to another interface to be used.
    /// </summary>
    [ComImport, Guid("878B6A25-8558-4625-B751-3BE669CA7586"), CoClass(typeof(ProductManagerCollectionClass))]
    public interface ProductManagerCollection
    {
    }
}
