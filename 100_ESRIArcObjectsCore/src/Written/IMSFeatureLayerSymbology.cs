// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("5F3364FF-599B-4AFD-83C2-EDD36EE74C23")]
    [CoClass(typeof(IMSFeatureLayerSymbologyClass))]
    public interface IMSFeatureLayerSymbology : IFeatureLayerSymbology
    {
    }
}
