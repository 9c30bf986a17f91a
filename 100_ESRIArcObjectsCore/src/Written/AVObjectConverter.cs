// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("049EADD4-DD95-11D3-9FD4-00C04F6BC78E")]
    [CoClass(typeof(AVObjectConverterClass))]
    public interface AVObjectConverter : IAVObjectConverter
    {
    }
}
