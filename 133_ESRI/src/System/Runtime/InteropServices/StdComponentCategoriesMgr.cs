// Written from its callers; GUID generated here.
namespace System.Runtime.InteropServices
{
    /// <summary>
    /// The system's component categories manager (a COM class; not here).
    /// </summary>
    [ComImport, Guid("908FCD4B-1C33-40F9-A80E-E5C6EE047BF1"), ClassInterface(ClassInterfaceType.None)]
    public class StdComponentCategoriesMgr
    {
    }
}
