// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("922B5D7E-330B-4BD3-8C5B-58B84DF5722F")]
    [CoClass(typeof(RotatedLinearConstructorClass))]
    public interface RotatedLinearConstructor : IDimensionConstructor
    {
    }
}
