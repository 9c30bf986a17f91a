// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    [ComImport, Guid("3CDFF498-904B-478D-8531-4904491CB4A2"), CoClass(typeof(ActionBaseClass))]
    public interface ActionBase : ESRI.ArcGIS.Carto.IAction
    {
    }
}
