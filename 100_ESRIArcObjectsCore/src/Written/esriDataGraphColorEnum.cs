// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [Guid("45895F7F-3DB6-4E77-8C6E-957EC99B996F")]
    public enum esriDataGraphColorEnum
    {
    }
}
