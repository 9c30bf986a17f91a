// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("00FC9CF0-3E52-11D3-8D30-00C04F5B87B2")]
    [CoClass(typeof(RasterColormapClass))]
    public interface RasterColormap : IRasterColormap
    {
    }
}
