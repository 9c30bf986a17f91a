// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("95CF95D0-2819-11D3-80DC-0080C79F0371")]
    [CoClass(typeof(TextSymbolEditorClass))]
    public interface TextSymbolEditor : ITextSymbolEditor
    {
    }
}
