// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("12CA6D17-CC09-11D2-9F34-00C04F6BC6A5")]
    [CoClass(typeof(LabelStyleSelectorClass))]
    public interface LabelStyleSelector : IStyleSelector
    {
    }
}
