// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [Guid("0FD350D7-98E8-446A-B410-4AF0AB434299")]
    public enum esriEditState
    {
    }
}
