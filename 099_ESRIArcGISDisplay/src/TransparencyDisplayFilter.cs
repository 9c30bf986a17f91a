// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// The CoClass attribute makes new TransparencyDisplayFilter() construct a
    /// TransparencyDisplayFilterClass, reached only through its ITransparencyDisplayFilter members.
    /// </summary>
    [ComImport, Guid("1FF4B95D-D2FB-4AE3-A86D-168ABAA9AFE4"), CoClass(typeof(TransparencyDisplayFilterClass))]
    public interface TransparencyDisplayFilter : ITransparencyDisplayFilter
    {
    }
}
