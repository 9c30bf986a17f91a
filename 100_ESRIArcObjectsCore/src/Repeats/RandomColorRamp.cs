// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("BEB87094-C0B4-11D0-8379-080009B996CC")]
    [CoClass(typeof(RandomColorRampClass))]
    public interface RandomColorRamp : IRandomColorRamp
    {
    }
}
