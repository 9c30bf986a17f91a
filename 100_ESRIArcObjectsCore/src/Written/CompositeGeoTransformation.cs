// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("5847FB82-DBAE-11D3-9F60-00C04F6BDD7F")]
    [CoClass(typeof(CompositeGeoTransformationClass))]
    public interface CompositeGeoTransformation : ITransformation
    {
    }
}
