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
    [Guid("B84FD154-C173-430E-B841-EE97880B9733")]
    public class PNDeleteNodeCommandClass
    {
    }
}
