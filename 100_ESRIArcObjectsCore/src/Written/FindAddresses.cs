// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("E9C42254-1DD4-11D3-9F53-00C04F8ED1C4")]
    [CoClass(typeof(FindAddressesClass))]
    public interface FindAddresses : IFinder
    {
    }
}
