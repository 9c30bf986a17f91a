// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Its base is named with its full namespace, so it binds to the Display IFillPattern whatever
    /// the global usings bring in.
    /// </summary>
    [ComImport, Guid("3AC69373-C9DC-4E36-8E99-838592CEB14F"), CoClass(typeof(GradientPatternClass))]
    public interface GradientPattern : ESRI.ArcGIS.Display.IFillPattern
    {
    }
}
