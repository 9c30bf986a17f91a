// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("CAFD418A-8188-47B9-BA9A-1716F752194D")]
    [CoClass(typeof(TransformedFeatureCursorFactoryClass))]
    public interface TransformedFeatureCursorFactory : ITransformedFeatureCursorFactory
    {
    }
}
