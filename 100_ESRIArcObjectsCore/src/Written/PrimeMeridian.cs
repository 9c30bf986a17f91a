// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("C55A4180-1DD1-11B2-BF50-08002022F573")]
    [CoClass(typeof(PrimeMeridianClass))]
    public interface PrimeMeridian : IPrimeMeridian
    {
    }
}
