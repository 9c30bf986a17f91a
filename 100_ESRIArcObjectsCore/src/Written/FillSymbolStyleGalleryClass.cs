// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("C2EAB0A1-9C06-11D1-A1C6-080009B6F22B")]
    [CoClass(typeof(FillSymbolStyleGalleryClassClass))]
    public interface FillSymbolStyleGalleryClass : IStyleGalleryClass
    {
    }
}
