// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Pairs IFillPattern with LinePatternClass through CoClass, so new LinePattern() in C# creates
    /// a LinePatternClass and returns it typed as this interface.
    /// </summary>
    [ComImport, Guid("E9E7C57D-9065-44CD-8159-8586F7F9132F"), CoClass(typeof(LinePatternClass))]
    public interface LinePattern : IFillPattern
    {
    }
}
