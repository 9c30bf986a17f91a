// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("E0F384B5-E0C1-11D2-9B30-00C04FA33299")]
    [CoClass(typeof(CadFeatureLayerFactoryClass))]
    public interface CadFeatureLayerFactory : ILayerFactory
    {
    }
}
