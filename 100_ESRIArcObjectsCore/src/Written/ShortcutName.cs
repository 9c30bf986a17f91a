// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("3BEB09E4-3941-4A07-9D1A-EC2B43BA7D50")]
    [CoClass(typeof(ShortcutNameClass))]
    public interface ShortcutName : IName
    {
    }
}
