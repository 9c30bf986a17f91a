// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("61A77140-5307-11D2-97E2-0080C7E04196")]
    [CoClass(typeof(SymbolEditorClass))]
    public interface SymbolEditor : ISymbolEditor
    {
    }
}
