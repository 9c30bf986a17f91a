// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("6E7C9CFF-944D-11D2-AF62-080009EC734B")]
    [CoClass(typeof(GxFileFactoryClass))]
    public interface GxFileFactory : IGxObjectFactory
    {
    }
}
