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
    /// Declares PushbroomXform as a COM interface that adds nothing to IPushbroomXform; through its
    /// CoClass attribute, new PushbroomXform() in C# creates a PushbroomXformClass object.
    /// </summary>
    [ComImport, Guid("10D7A8BE-CA34-4A5F-914F-988CCDF8AFBF"), CoClass(typeof(PushbroomXformClass))]
    public interface PushbroomXform : IPushbroomXform
    {
    }
}
