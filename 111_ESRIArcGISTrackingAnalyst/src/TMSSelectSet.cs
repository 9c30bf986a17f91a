// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    [ComImport, Guid("B6A9ABB8-703D-45C2-A013-806B2C34730E"), CoClass(typeof(TMSSelectSetClass))]
    public interface TMSSelectSet : ESRI.ArcGIS.Geodatabase.ISelectionSet
    {
    }
}
