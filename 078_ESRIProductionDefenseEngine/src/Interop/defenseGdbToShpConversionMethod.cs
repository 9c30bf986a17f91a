// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Production.Defense.Engine.Interop
{
    /// <summary>
    /// Conversion choices for IMGCPGDB2Shape, numbered 0 to 4 in order from MGCP. Reordering them
    /// changes the numbers the COM side receives.
    /// </summary>
    [Guid("96077DD8-0A15-488D-82CF-50BFFD9A0CD6")]
    public enum defenseGdbToShpConversionMethod
    {
        MGCP,
        Standard,
        NoUIDs,
        NoSubtypes,
        NoSubtypesNoUIDs,
    }
}
