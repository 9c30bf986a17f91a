// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("46EF9422-8A29-4DCD-985B-FFFD5CCFE9FE")]
    [CoClass(typeof(ESRIFDOAddressLocatorClass))]
    public interface ESRIFDOAddressLocator : IClone
    {
    }
}
