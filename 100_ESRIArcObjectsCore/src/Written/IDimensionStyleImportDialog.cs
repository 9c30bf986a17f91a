// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("58C41CF8-9373-4FF1-A4C4-E58D41F66B22")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDimensionStyleImportDialog
    {
    }
}
