// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("1536D839-3CE3-4400-9403-2540D24E4E26")]
    [CoClass(typeof(ArcPadExtensionClass))]
    public interface ArcPadExtension : IExtension
    {
    }
}
