// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("CD3A614E-BC4B-11D0-8303-0000F8034032")]
    [CoClass(typeof(CircularArcClass))]
    public interface CircularArc : ICircularArc
    {
    }
}
