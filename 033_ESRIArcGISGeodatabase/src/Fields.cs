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
    /// Empty interface over IFields; its CoClass attribute lets new Fields() create a FieldsClass
    /// COM object.
    /// </summary>
    [ComImport, Guid("F2ECACAF-A707-4332-9C28-791C84F9FC7F"), CoClass(typeof(FieldsClass))]
    public interface Fields : IFields
    {
    }
}
