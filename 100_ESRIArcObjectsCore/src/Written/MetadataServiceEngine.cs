// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("D40F0567-7ADE-480B-B77B-87DB16CB3D78")]
    [CoClass(typeof(MetadataServiceEngineClass))]
    public interface MetadataServiceEngine : IConnectionPointContainer
    {
    }
}
