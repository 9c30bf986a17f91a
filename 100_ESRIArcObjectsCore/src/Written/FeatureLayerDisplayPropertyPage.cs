// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("A1A37858-D673-11D2-9F42-00C04F6BC78E")]
    [CoClass(typeof(FeatureLayerDisplayPropertyPageClass))]
    public interface FeatureLayerDisplayPropertyPage : IComPropertyPage2
    {
    }
}
