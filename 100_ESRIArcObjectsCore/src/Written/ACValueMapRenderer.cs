// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("05B3287E-DB2B-436B-BB3D-B01EF5236446")]
    [CoClass(typeof(ACValueMapRendererClass))]
    public interface ACValueMapRenderer : IACValueMapRenderer
    {
    }
}
