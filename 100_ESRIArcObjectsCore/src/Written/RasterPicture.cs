// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("8F7F5481-D5DE-11D3-A414-0004AC1B1D86")]
    [CoClass(typeof(RasterPictureClass))]
    public interface RasterPicture : IRasterPicture
    {
    }
}
