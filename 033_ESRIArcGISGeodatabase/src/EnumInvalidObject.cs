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
    /// Empty interface over IEnumInvalidObject; its CoClass attribute lets callers write new
    /// EnumInvalidObject() to get an EnumInvalidObjectClass object.
    /// </summary>
    [ComImport, Guid("42DD042A-1D84-4C89-81D1-D5036F99044F"), CoClass(typeof(EnumInvalidObjectClass))]
    public interface EnumInvalidObject : IEnumInvalidObject
    {
    }
}
