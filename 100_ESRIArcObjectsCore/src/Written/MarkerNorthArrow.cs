// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("7A3F91DD-B9E3-11D1-8756-0000F8751720")]
    [CoClass(typeof(MarkerNorthArrowClass))]
    public interface MarkerNorthArrow : INorthArrow
    {
    }
}
