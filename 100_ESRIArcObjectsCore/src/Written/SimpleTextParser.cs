// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("D7099B91-E298-499E-9757-72BB39E55CF3")]
    [CoClass(typeof(SimpleTextParserClass))]
    public interface SimpleTextParser : ITextParser
    {
    }
}
