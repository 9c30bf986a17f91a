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
    /// new FeatureDisplaySettingsUpgrade10() creates a FeatureDisplaySettingsUpgrade10Class COM
    /// object through CoClass, used only through the members inherited from IProductComponent.
    /// </summary>
    [ComImport, Guid("17A645B7-0CE5-4DF2-A6FB-271822A1EA83"), CoClass(typeof(FeatureDisplaySettingsUpgrade10Class))]
    public interface FeatureDisplaySettingsUpgrade10 : IProductComponent
    {
    }
}
