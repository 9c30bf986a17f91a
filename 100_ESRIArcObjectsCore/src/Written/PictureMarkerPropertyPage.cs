// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("A15CE2C1-014C-11D2-914D-0000F87808EE")]
    [CoClass(typeof(PictureMarkerPropertyPageClass))]
    public interface PictureMarkerPropertyPage : IPropertyPage
    {
    }
}
