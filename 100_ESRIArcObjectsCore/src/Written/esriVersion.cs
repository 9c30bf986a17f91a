// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [Guid("2113D45D-8BD7-4532-BB26-54CA3F90661E")]
    public enum esriVersion
    {
    }
}
