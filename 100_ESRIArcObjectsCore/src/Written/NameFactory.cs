// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("DB1ECCC0-C6C6-11D2-9F24-00C04F6BC69E")]
    [CoClass(typeof(NameFactoryClass))]
    public interface NameFactory : INameFactory
    {
    }
}
