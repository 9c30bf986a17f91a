// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("38446E33-E3BC-11D2-B868-00600802E603")]
    [CoClass(typeof(AreaPatchStyleGalleryClassClass))]
    public interface AreaPatchStyleGalleryClass : IStyleGalleryClass
    {
    }
}
