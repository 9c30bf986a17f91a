// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [Guid("CC7EC501-F259-4E0F-87B5-6B02DDE2A7EA")]
    public enum esriPostCheckInOption
    {
    }
}
