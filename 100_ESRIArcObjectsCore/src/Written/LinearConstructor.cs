// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("AD2D0FD2-DEF7-4017-A158-27804B0C9A74")]
    [CoClass(typeof(LinearConstructorClass))]
    public interface LinearConstructor : IDimensionConstructor
    {
    }
}
