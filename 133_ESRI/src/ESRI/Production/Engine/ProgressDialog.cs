// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// The system shell's progress dialog class (a COM class; not here).
    /// </summary>
    [ComImport, Guid("9C822B75-E875-4CB3-9922-2300B61C1182")]
    public class ProgressDialog
    {
    }
}
