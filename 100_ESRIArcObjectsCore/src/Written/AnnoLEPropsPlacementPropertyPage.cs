// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("027F41B1-0F77-11D2-A270-080009B6F22B")]
    [CoClass(typeof(AnnoLEPropsPlacementPropertyPageClass))]
    public interface AnnoLEPropsPlacementPropertyPage : IPropertyPage
    {
    }
}
