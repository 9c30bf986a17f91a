// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Display
{
    [ComImport]
    [Guid("C3182FE2-4FB0-11D1-B6CD-080009B996CC")]
    [CoClass(typeof(ResizeEnvelopeFeedbackClass))]
    public interface ResizeEnvelopeFeedback : IResizeEnvelopeFeedback
    {
    }
}
