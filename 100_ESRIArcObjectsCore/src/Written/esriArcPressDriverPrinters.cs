// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [Guid("8AB52266-11B4-4BF5-9B23-A8FE2148CB3F")]
    public enum esriArcPressDriverPrinters
    {
    }
}
