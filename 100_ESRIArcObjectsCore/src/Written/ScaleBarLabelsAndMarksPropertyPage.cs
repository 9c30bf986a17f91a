// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("17D0529E-1CF6-11D3-B8A6-00600802E603")]
    [CoClass(typeof(ScaleBarLabelsAndMarksPropertyPageClass))]
    public interface ScaleBarLabelsAndMarksPropertyPage : IPropertyPage
    {
    }
}
