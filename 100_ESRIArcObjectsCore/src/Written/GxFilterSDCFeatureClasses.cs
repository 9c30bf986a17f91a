// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("9E43FCDB-1C2E-44BB-8543-305A06546D69")]
    [CoClass(typeof(GxFilterSDCFeatureClassesClass))]
    public interface GxFilterSDCFeatureClasses : IGxObjectFilter
    {
    }
}
