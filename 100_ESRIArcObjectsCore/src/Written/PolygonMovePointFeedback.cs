// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("7A8276CE-5483-11D1-B6CF-080009B996CC")]
    [CoClass(typeof(PolygonMovePointFeedbackClass))]
    public interface PolygonMovePointFeedback : IPolygonMovePointFeedback
    {
    }
}
