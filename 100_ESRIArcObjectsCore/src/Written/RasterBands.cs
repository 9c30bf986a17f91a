// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("BC25E124-168B-11D2-8D25-0000F8780535")]
    [CoClass(typeof(RasterBandsClass))]
    public interface RasterBands : IEnumDataset
    {
    }
}
