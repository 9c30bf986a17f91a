// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [Guid("D279073F-B75D-429A-A42F-5B07A8B3E89F")]
    public enum esriRasterCanEncodeResult
    {
    }
}
