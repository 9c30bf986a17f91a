// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("B1DE27B1-D892-11D1-AA81-064342000000")]
    [CoClass(typeof(GxDocumentationViewClass))]
    public interface GxDocumentationView : IGxView
    {
    }
}
