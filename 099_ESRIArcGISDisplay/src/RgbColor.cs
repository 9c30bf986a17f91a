// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Display
{
    [ComImport, Guid("C37CE2D9-5176-437A-BD15-6A40DB87FC0C"), CoClass(typeof(RgbColorClass))]
    public interface RgbColor : IRgbColor
    {
    }
}
