// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("A3408410-797F-11D2-87D4-0000F8751720")]
    [CoClass(typeof(ScaleTextSelectorClass))]
    public interface ScaleTextSelector : IStyleSelector
    {
    }
}
