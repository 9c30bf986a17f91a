// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("69DE6E2E-F9A2-11D2-9F4C-00C04F6BC886")]
    [CoClass(typeof(ReportSelectionClass))]
    public interface ReportSelection : IDocumentEvents
    {
    }
}
