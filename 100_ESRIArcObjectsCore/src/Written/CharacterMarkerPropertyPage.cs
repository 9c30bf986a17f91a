// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("428F5380-2D34-11D2-97A4-000000000000")]
    [CoClass(typeof(CharacterMarkerPropertyPageClass))]
    public interface CharacterMarkerPropertyPage : IPropertyPage
    {
    }
}
