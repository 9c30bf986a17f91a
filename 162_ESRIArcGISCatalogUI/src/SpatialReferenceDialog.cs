// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.CatalogUI
{
    [ComImport, Guid("511A5706-F4E4-4170-8340-3794CD21E1C1"), CoClass(typeof(SpatialReferenceDialogClass))]
    public interface SpatialReferenceDialog : ISpatialReferenceDialog2
    {
    }
}
