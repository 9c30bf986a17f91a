// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("4EAB568E-8F9C-11D2-AB21-00C04FA334B3")]
    [CoClass(typeof(ProportionalSymbolRendererClass))]
    public interface ProportionalSymbolRenderer : IFeatureRenderer
    {
    }
}
