// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("B65A3E76-2993-11D1-9A43-0080C7EC5C96")]
    [CoClass(typeof(SimpleTextPathClass))]
    public interface SimpleTextPath : ITextPath
    {
    }
}
