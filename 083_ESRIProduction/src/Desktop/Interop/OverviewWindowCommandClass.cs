// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Production.Desktop
{
    /// <summary>
    /// A COM class of the desktop framework's native library, created by its class id.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("76AAB5B3-6509-41D7-A604-AEA4BD7C219E")]
    public class OverviewWindowCommandClass
    {
    }
}
