// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Display
{
    [ComImport, Guid("623D6EA3-8349-4A27-81C5-8872BE86BF0B"), CoClass(typeof(RubberPolygonClass))]
    public interface RubberPolygon : IRubberBand
    {
    }
}
