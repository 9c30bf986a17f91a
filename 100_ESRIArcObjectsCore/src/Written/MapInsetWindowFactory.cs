// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("2BF3A4DF-AFB7-11D1-8750-0000F8751720")]
    [CoClass(typeof(MapInsetWindowFactoryClass))]
    public interface MapInsetWindowFactory : IDataWindowFactory
    {
    }
}
