// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("A5D5245F-F841-11D2-9F5B-00C04F6BC8DD")]
    [CoClass(typeof(BmpClipboardFormatClass))]
    public interface BmpClipboardFormat : IClipboardFormat
    {
    }
}
