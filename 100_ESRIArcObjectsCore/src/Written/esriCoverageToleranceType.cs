// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [Guid("57527114-9F50-40C1-9338-487FD82AD86F")]
    public enum esriCoverageToleranceType
    {
    }
}
