// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("7131DAC0-5836-11D4-8D9B-00C04F5B87B2")]
    [CoClass(typeof(RasterStatusEventHelperClass))]
    public interface RasterStatusEventHelper : IConnectionPoint
    {
    }
}
