// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("098F95EC-7B5A-11D2-A084-0000F8775BF9")]
    [CoClass(typeof(BufferUIClass))]
    public interface BufferUI : IBufferUI
    {
    }
}
