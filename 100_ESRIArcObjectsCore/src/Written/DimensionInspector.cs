// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("C5326324-B7C2-421E-9280-119145CBDBA1")]
    [CoClass(typeof(DimensionInspectorClass))]
    public interface DimensionInspector : IObjectInspector
    {
    }
}
