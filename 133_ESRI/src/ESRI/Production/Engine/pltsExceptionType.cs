// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// Where handled exceptions are logged: through the engine's exception handler or the system event log.
    /// </summary>
    [Guid("3C309834-7650-42E1-B164-E1E72B8690B5")]
    public enum pltsExceptionType
    {
        pltsETDatabase = 0,
        pltsETSystemLog = 1
    }
}
