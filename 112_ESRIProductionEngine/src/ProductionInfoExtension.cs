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
    /// Joins IExtension and IProductionInfoExtensionEvents_Event, so the
    /// ProductionInfoExtensionClass object from new ProductionInfoExtension() offers both member
    /// sets without casting.
    /// </summary>
    [ComImport, Guid("BC217A1D-2642-463D-BC26-FE1C21641AAB"), CoClass(typeof(ProductionInfoExtensionClass))]
    public interface ProductionInfoExtension : IExtension, IProductionInfoExtensionEvents_Event
    {
    }
}
