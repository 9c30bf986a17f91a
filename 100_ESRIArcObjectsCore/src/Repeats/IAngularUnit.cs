// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("C1EBF8D9-9590-4D35-8CB3-A7469E64F62F")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IAngularUnit
    {
    }
}
