// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("03762C91-F4D0-11D1-ADE8-080009EC732A")]
    [CoClass(typeof(IndexGridClass))]
    public interface IndexGrid : IIndexGrid
    {
    }
}
