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
    /// Because of ComImport and CoClass, `new FieldInfo()` yields a FieldInfoClass object, reached
    /// by callers through IFieldInfo.
    /// </summary>
    [ComImport, Guid("E4EE654A-C702-427F-A5D5-357B2F089BB7"), CoClass(typeof(FieldInfoClass))]
    public interface FieldInfo : IFieldInfo
    {
    }
}
