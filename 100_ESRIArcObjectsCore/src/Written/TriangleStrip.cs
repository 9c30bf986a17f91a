// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("8B55549A-1D26-11D4-9F5C-00C04F6BDF0D")]
    [CoClass(typeof(TriangleStripClass))]
    public interface TriangleStrip : IPointCollection
    {
    }
}
