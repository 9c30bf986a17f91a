// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("AC0E982D-91CB-11D1-8813-080009EC732A")]
    [CoClass(typeof(ColorStyleGalleryClassClass))]
    public interface ColorStyleGalleryClass : IStyleGalleryClass
    {
    }
}
