// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("41A037D4-CCFF-42D5-8C9A-7D2E3CC9F16F")]
    [CoClass(typeof(DimensionStyleImportDialogClass))]
    public interface DimensionStyleImportDialog : IDimensionStyleImportDialog
    {
    }
}
