// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("FA57CC27-DC0F-11D2-9F92-00C04F8ED211")]
    [CoClass(typeof(GxMetadataFactoryClass))]
    public interface GxMetadataFactory : IGxObjectFactory
    {
    }
}
