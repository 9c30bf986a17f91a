// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [Guid("CA0C92BE-42F0-485F-A12F-4C4875F83857")]
    public enum esriFilePermission
    {
    }
}
