// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Writing new BezierTextPath() creates a BezierTextPathClass through CoClass; callers then use
    /// only ITextPath members on the result.
    /// </summary>
    [ComImport, Guid("ECD60E3A-7652-465E-8A9E-931EFCE9AA2C"), CoClass(typeof(BezierTextPathClass))]
    public interface BezierTextPath : ITextPath
    {
    }
}
