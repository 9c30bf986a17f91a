// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    /// <summary>
    /// Adds no members to IRasterStatusEvent2. Because of the CoClass attribute, `new
    /// CancelListener()` creates a CancelListenerClass COM object that callers reach only through
    /// IRasterStatusEvent2 members.
    /// </summary>
    [ComImport, Guid("71FF440F-D784-437D-AEF3-7499112D96A5"), CoClass(typeof(CancelListenerClass))]
    public interface CancelListener : IRasterStatusEvent2
    {
    }
}
