// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// Declares no members of its own beyond IBelvatroOverposterProperties. new
    /// BelvatroOverposterProperties() creates BelvatroOverposterPropertiesClass through the CoClass
    /// attribute.
    /// </summary>
    [ComImport, Guid("6C0BF28A-6FC2-40DB-BDD9-2415C5EC2047"), CoClass(typeof(BelvatroOverposterPropertiesClass))]
    public interface BelvatroOverposterProperties : IBelvatroOverposterProperties
    {
    }
}
