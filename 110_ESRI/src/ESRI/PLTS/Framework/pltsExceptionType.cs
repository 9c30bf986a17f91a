// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.PLTS.Framework
{
    /// <summary>
    /// Where handled exceptions are logged: through the engine's exception handler or the system event log.
    /// </summary>
    [Guid("CF781E56-103D-43D6-9017-AED047A1BC93")]
    public enum pltsExceptionType
    {
        pltsETDatabase = 0,
        pltsETSystemLog = 1
    }
}
