// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("3D459D38-0843-45CC-949B-BF7FE268B0ED")]
    [CoClass(typeof(ResizeTextFeedbackClass))]
    public interface ResizeTextFeedback : IResizeTextFeedback
    {
    }
}
