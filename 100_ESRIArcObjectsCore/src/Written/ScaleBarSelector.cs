// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("A340840E-797F-11D2-87D4-0000F8751720")]
    [CoClass(typeof(ScaleBarSelectorClass))]
    public interface ScaleBarSelector : IStyleSelector
    {
    }
}
