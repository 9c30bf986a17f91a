// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("E299ADBD-A5C3-11D2-9B10-00C04FA33299")]
    [CoClass(typeof(CadLayerClass))]
    public interface CadLayer : ILayer
    {
    }
}
