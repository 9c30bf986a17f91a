// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("00205997-7B00-4D5C-9330-B795CD5BD8BD")]
    [CoClass(typeof(ShadowSelectorClass))]
    public interface ShadowSelector : IStyleSelector
    {
    }
}
