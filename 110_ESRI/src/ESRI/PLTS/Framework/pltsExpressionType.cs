// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.PLTS.Framework
{
    /// <summary>
    /// The script language an expression is written in.
    /// </summary>
    [Guid("F3987FDB-C620-4DBC-8A9E-36F11FAA0D8F")]
    public enum pltsExpressionType
    {
        pltsVBExpression = 0,
        pltsETVBScript = pltsVBExpression,
        pltsJScriptExpression = 1
    }
}
