// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("006B1AFE-C66C-11D0-B94C-080009EE4E51")]
    [CoClass(typeof(MxDocumentClass))]
    public interface MxDocument : IDocument
    {
    }
}
