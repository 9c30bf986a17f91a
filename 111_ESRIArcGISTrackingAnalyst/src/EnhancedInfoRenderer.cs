// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    [ComImport, Guid("039C4A0A-9A61-4857-A9B4-295F7EC3F773"), CoClass(typeof(EnhancedInfoRendererClass))]
    public interface EnhancedInfoRenderer : IEnhancedInfoRenderer
    {
    }
}
