// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    [ComImport, Guid("5EAE7869-2F5B-4348-B300-4C5F5368A500"), CoClass(typeof(ActionCollectionClass))]
    public interface ActionCollection : ESRI.ArcGIS.Carto.IActionCollection
    {
    }
}
