// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// The script language an expression is written in.
    /// </summary>
    [Guid("23930C54-CB12-4F56-9B05-8A7974BE3806")]
    public enum pltsExpressionType
    {
        pltsExptVBScript = 0,
        pltsExptJScript = 1,
        pltsExpressionTypePython = 2
    }
}
