// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("8EC121B0-25C3-11D3-80DA-0080C79F0371")]
    [CoClass(typeof(TextBackgroundEditorClass))]
    public interface TextBackgroundEditor : ITextBackgroundEditor
    {
    }
}
