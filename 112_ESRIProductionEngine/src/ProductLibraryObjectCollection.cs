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
    /// Declares and inherits nothing; a reference created by new ProductLibraryObjectCollection()
    /// exposes no members until it is cast to another interface.
    /// </summary>
    [ComImport, Guid("FF93144C-6416-4AC3-AA92-FA7476B6CEDF"), CoClass(typeof(ProductLibraryObjectCollectionClass))]
    public interface ProductLibraryObjectCollection
    {
    }
}
