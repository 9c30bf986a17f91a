// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("79A60902-9D7F-11D1-A1C9-080009B6F22B")]
    [CoClass(typeof(ColorRampStyleGalleryClassClass))]
    public interface ColorRampStyleGalleryClass : IStyleGalleryClass
    {
    }
}
