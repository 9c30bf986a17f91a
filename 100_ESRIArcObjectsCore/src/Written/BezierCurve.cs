// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("C8970BDC-B15B-11D1-A2D3-0000F8775FBF")]
    [CoClass(typeof(BezierCurveClass))]
    public interface BezierCurve : IBezierCurve
    {
    }
}
