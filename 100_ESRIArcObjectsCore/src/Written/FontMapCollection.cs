// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("EB0E7543-2D97-11D3-9FC6-00C04F6BC8DD")]
    [CoClass(typeof(FontMapCollectionClass))]
    public interface FontMapCollection : IFontMapCollection
    {
    }
}
