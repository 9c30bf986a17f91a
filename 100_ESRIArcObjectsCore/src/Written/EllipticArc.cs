// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("E54925BB-16D9-11D2-AA7A-00C04FA37BA4")]
    [CoClass(typeof(EllipticArcClass))]
    public interface EllipticArc : IEllipticArc
    {
    }
}
