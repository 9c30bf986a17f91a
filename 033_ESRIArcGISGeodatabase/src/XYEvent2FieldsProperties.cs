// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// Creatable view of IXYEventProperties: new XYEvent2FieldsProperties() builds
    /// XYEvent2FieldsPropertiesClass through the CoClass attribute, and this interface declares no
    /// further members.
    /// </summary>
    [ComImport, Guid("71D4F386-B4C5-496E-8955-0E36134B6EAB"), CoClass(typeof(XYEvent2FieldsPropertiesClass))]
    public interface XYEvent2FieldsProperties : IXYEventProperties
    {
    }
}
