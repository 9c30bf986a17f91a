// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("858EB8E4-C2A5-11D2-9F30-00C04F6BC6A5")]
    [CoClass(typeof(AnnotateFeatureClass))]
    public interface AnnotateFeature : IAnnotateFeature
    {
    }
}
