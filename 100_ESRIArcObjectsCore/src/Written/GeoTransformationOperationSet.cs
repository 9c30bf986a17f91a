// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("38AC4B99-A4C9-41E8-88E0-CEEA37888932")]
    [CoClass(typeof(GeoTransformationOperationSetClass))]
    public interface GeoTransformationOperationSet : IGeoTransformationOperationSet
    {
    }
}
