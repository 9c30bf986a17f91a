// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("89CE79F1-D3B2-464D-8D22-111B75B8FF14")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ITextParserSupport
    {
    }
}
