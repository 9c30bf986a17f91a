// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("A2534692-E4DA-4DC1-B23B-E04F75AC1398")]
    [CoClass(typeof(RasterFormatImgFilterClass))]
    public interface RasterFormatImgFilter : IGxObjectFilter
    {
    }
}
