// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("82A01F5C-0AD7-416B-8D6A-A697BB8BF88C")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDocumentInfo
    {
    }
}
