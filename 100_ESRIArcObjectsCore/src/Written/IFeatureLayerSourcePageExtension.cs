// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("4650F64E-8CBD-4C03-A723-66D859264322")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IFeatureLayerSourcePageExtension
    {
    }
}
