// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("DE98BAD5-135E-4B36-9653-57B5513FB7B2")]
    [CoClass(typeof(TopologyLayerClass))]
    public interface TopologyLayer : ILayer
    {
    }
}
