// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Display
{
    [ComImport, Guid("659E3F47-418F-4AE2-8D99-DACF8DC7ED37"), CoClass(typeof(RandomColorRampClass))]
    public interface RandomColorRamp : IRandomColorRamp
    {
    }
}
