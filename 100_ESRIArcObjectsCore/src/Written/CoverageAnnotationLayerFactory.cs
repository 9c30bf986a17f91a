// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("0C22A4C8-DAFD-11D2-9F46-00C04F6BC78E")]
    [CoClass(typeof(CoverageAnnotationLayerFactoryClass))]
    public interface CoverageAnnotationLayerFactory : ILayerFactory
    {
    }
}
