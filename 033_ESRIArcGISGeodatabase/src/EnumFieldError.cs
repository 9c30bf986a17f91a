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
    /// Empty interface over IEnumFieldError; its CoClass attribute lets new EnumFieldError() create
    /// an EnumFieldErrorClass COM object.
    /// </summary>
    [ComImport, Guid("B19517EE-9B7D-49E6-8488-CE26D0CB7120"), CoClass(typeof(EnumFieldErrorClass))]
    public interface EnumFieldError : IEnumFieldError
    {
    }
}
