// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("0D52F4DC-E043-4830-916C-3C365921A300")]
    [CoClass(typeof(SharedEdgeRendererClass))]
    public interface SharedEdgeRenderer : IFeatureRenderer
    {
    }
}
