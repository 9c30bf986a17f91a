// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("EE23A189-DE16-11D2-B868-00600802E603")]
    [CoClass(typeof(BorderSelectorClass))]
    public interface BorderSelector : IStyleSelector
    {
    }
}
