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
    /// Has no base and no members, so the object from new ProductLibrary() must be cast to another
    /// interface before any call.
    /// </summary>
    [ComImport, Guid("199C01E5-35C8-404E-963C-E46591B23643"), CoClass(typeof(ProductLibraryClass))]
    public interface ProductLibrary
    {
    }
}
