// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("FBECFD5F-D7D7-11D2-9F44-00C04F6BC78E")]
    [CoClass(typeof(CustomOverlayGridFactoryClass))]
    public interface CustomOverlayGridFactory : IMapGridFactory
    {
    }
}
