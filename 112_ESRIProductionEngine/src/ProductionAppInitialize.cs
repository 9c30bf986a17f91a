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
    /// Declares nothing and inherits nothing; new ProductionAppInitialize() creates
    /// ProductionAppInitializeClass, and each call needs a cast to another interface.
    /// </summary>
    [ComImport, Guid("914663BA-2807-4D15-9286-270C56518224"), CoClass(typeof(ProductionAppInitializeClass))]
    public interface ProductionAppInitialize
    {
    }
}
