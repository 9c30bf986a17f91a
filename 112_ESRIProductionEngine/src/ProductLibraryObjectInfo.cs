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
    /// Empty interface with no base; new ProductLibraryObjectInfo() creates
    /// ProductLibraryObjectInfoClass, but calls need a cast to another interface first.
    /// </summary>
    [ComImport, Guid("9F6430E8-9980-4293-A1B6-EBB1A9D9C9ED"), CoClass(typeof(ProductLibraryObjectInfoClass))]
    public interface ProductLibraryObjectInfo
    {
    }
}
