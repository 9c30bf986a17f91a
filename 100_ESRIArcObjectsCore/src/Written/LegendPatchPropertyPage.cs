// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("12BA3732-4FF2-11D3-B8BD-00600802E603")]
    [CoClass(typeof(LegendPatchPropertyPageClass))]
    public interface LegendPatchPropertyPage : IPropertyPage
    {
    }
}
