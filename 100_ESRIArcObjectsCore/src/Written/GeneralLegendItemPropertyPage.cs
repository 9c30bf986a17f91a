// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("C734D617-7A46-11D2-87D5-0000F8751720")]
    [CoClass(typeof(GeneralLegendItemPropertyPageClass))]
    public interface GeneralLegendItemPropertyPage : IPropertyPage
    {
    }
}
