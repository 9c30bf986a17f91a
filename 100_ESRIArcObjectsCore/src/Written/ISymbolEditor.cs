// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("6C5EE477-2514-4DFF-80B0-E65DD5680924")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISymbolEditor
    {
    }
}
