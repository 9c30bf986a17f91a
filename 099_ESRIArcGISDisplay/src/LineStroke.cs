// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    [ComImport, Guid("FBF68636-0790-4746-8861-945E72041B16"), CoClass(typeof(LineStrokeClass))]
    public interface LineStroke : ILineStroke
    {
    }
}
