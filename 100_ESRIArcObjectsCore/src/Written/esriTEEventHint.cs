// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [Guid("E2D49E32-E0DA-436F-9FE8-4EAB8E46E17B")]
    public enum esriTEEventHint
    {
    }
}
