// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [Guid("3FF17F35-E86B-4EC6-AC92-26AA1D464EC6")]
    public enum esriArcPressDriverDithers
    {
    }
}
