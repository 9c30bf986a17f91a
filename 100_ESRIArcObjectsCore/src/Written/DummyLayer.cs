// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("238CCD19-7FBC-11D2-87DC-0000F8751720")]
    [CoClass(typeof(DummyLayerClass))]
    public interface DummyLayer : ILayer
    {
    }
}
