// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("D7A07C93-F9A1-11D1-ADEC-080009EC732A")]
    [CoClass(typeof(IndexGridFactoryClass))]
    public interface IndexGridFactory : IMapGridFactory
    {
    }
}
