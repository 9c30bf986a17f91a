// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// The CoClass attribute makes new SolidColorPattern() construct a SolidColorPatternClass,
    /// typed as IFillPattern for the caller.
    /// </summary>
    [ComImport, Guid("BE7E86B8-46B1-4823-9347-B216B1529EEE"), CoClass(typeof(SolidColorPatternClass))]
    public interface SolidColorPattern : IFillPattern
    {
    }
}
