// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("3D05D240-8672-11D4-8351-0080C79F0371")]
    [CoClass(typeof(PictureLinePropertyPageClass))]
    public interface PictureLinePropertyPage : IPropertyPage
    {
    }
}
