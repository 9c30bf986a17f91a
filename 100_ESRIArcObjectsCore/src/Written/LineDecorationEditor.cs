// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("8CFB7010-2B19-11D3-80E5-0080C79F0371")]
    [CoClass(typeof(LineDecorationEditorClass))]
    public interface LineDecorationEditor : ILineDecorationEditor
    {
    }
}
