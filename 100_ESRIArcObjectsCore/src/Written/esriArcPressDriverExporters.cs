// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [Guid("6BADC5AC-55C0-4922-BC0E-1E344C9198EF")]
    public enum esriArcPressDriverExporters
    {
    }
}
