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
    /// Adds nothing to IEditTemplate. new EditTemplate() instantiates an EditTemplateClass object
    /// through the CoClass mapping.
    /// </summary>
    [ComImport, Guid("CEC41254-07B7-475B-AF3F-D63CFBC29B86"), CoClass(typeof(EditTemplateClass))]
    public interface EditTemplate : IEditTemplate
    {
    }
}
