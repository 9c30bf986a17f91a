// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("BB708287-C171-11D2-AAF6-000000000000")]
    [CoClass(typeof(FeatureLayerSelectionPropertyPageClass))]
    public interface FeatureLayerSelectionPropertyPage : IComPropertyPage2
    {
    }
}
