// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("9FCA50EC-C413-440C-B453-49A591440096")]
    [CoClass(typeof(TopologyNameClass))]
    public interface TopologyName : IName
    {
    }
}
