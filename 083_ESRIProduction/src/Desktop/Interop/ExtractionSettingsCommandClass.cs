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
    [Guid("E655210A-0C3E-4C07-80AF-0189D914BCBB")]
    public class ExtractionSettingsCommandClass
    {
    }
}
