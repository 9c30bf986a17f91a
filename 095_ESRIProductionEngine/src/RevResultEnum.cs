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
    /// COM interface that adds nothing to IRevResultEnum; the CoClass attribute maps new
    /// RevResultEnum() to RevResultEnumClass.
    /// </summary>
    [ComImport, Guid("7E25DAC5-FFF6-4AC6-A3F7-8486D2BE0D6E"), CoClass(typeof(RevResultEnumClass))]
    public interface RevResultEnum : IRevResultEnum
    {
    }
}
