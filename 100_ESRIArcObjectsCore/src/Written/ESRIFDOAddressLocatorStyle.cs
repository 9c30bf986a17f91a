// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("D2F10D5B-44E5-4350-8E90-61BB1CB591C4")]
    [CoClass(typeof(ESRIFDOAddressLocatorStyleClass))]
    public interface ESRIFDOAddressLocatorStyle : IClone
    {
    }
}
