// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("8F3AE05F-63D6-495A-A8C2-C102C4D7FDF2")]
    [CoClass(typeof(RasterFormatGridFilterClass))]
    public interface RasterFormatGridFilter : IGxObjectFilter
    {
    }
}
