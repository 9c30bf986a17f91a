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
    [Guid("927BEBD8-5DA5-4C03-8850-651BDABE3332")]
    public class DatabasePropertiesCommandClass : DatabasePropertiesCommand
    {
    }
}
