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
    /// Carries only the IValidationEnvironPropertiesHelper members; because of CoClass, new
    /// ValidationEnvironPropertiesHelper() compiles to creating
    /// ValidationEnvironPropertiesHelperClass, the COM class declared with its own GUID.
    /// </summary>
    [ComImport, Guid("65A1C059-AF2E-48CF-A29D-C9AACDF35357"), CoClass(typeof(ValidationEnvironPropertiesHelperClass))]
    public interface ValidationEnvironPropertiesHelper : IValidationEnvironPropertiesHelper
    {
    }
}
