// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    /// <summary>
    /// Declares MaskFunction as a COM interface that adds no members to IRasterFunction; through
    /// its CoClass attribute, new MaskFunction() in C# creates a MaskFunctionClass object.
    /// </summary>
    [ComImport, Guid("0EF731D2-BBD6-4878-B8CD-D820172EB5C0"), CoClass(typeof(MaskFunctionClass))]
    public interface MaskFunction : IRasterFunction
    {
    }
}
