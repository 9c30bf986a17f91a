// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("3A19C65A-9523-4CBC-960A-E299A83634BF")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface INumericFormat
    {
    }
}
