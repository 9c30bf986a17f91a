// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("CC17ADC2-FE14-11D3-B2BF-00C04F8EDEFF")]
    [CoClass(typeof(RasterSdeLoaderClass))]
    public interface RasterSdeLoader : IRasterSdeConnection
    {
    }
}
