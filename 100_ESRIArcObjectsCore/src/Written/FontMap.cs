// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("0710508F-2D9E-11D3-9FC6-00C04F6BC8DD")]
    [CoClass(typeof(FontMapClass))]
    public interface FontMap : IFontMap
    {
    }
}
