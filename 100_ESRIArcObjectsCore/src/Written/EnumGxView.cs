// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("0ED03264-CFED-4BCE-9F7F-30830A020394")]
    [CoClass(typeof(EnumGxViewClass))]
    public interface EnumGxView : IEnumGxView
    {
    }
}
