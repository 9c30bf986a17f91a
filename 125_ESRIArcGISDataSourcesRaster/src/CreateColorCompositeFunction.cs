// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    /// <summary>
    /// Adds no members to IRasterFunction. Its CoClass attribute makes `new
    /// CreateColorCompositeFunction()` create a CreateColorCompositeFunctionClass COM instance,
    /// which callers use through the inherited IRasterFunction members.
    /// </summary>
    [ComImport, Guid("BB951355-6182-4CD3-8778-4E0B28F5C105"), CoClass(typeof(CreateColorCompositeFunctionClass))]
    public interface CreateColorCompositeFunction : IRasterFunction
    {
    }
}
