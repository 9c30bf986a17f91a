// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.CatalogUI
{
    [ComImport]
    [Guid("16688541-54C4-11D2-AAD3-00C04FA33A15")]
    [CoClass(typeof(SpatialReferenceDialogClass))]
    public interface SpatialReferenceDialog : ISpatialReferenceDialog
    {
    }
}
