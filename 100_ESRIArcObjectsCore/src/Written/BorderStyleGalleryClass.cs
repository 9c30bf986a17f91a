// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("80F4285D-DE21-11D2-B868-00600802E603")]
    [CoClass(typeof(BorderStyleGalleryClassClass))]
    public interface BorderStyleGalleryClass : IStyleGalleryClass
    {
    }
}
