// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Framework;

namespace ESRI.ArcGIS.ArcMapUI
{
    /// <summary>
    /// Creates AddDataDialogClass when code writes new AddDataDialog(), typed as IAddDataDialog; it
    /// declares no members of its own, so everything callable comes from that base interface.
    /// </summary>
    [ComImport, Guid("023F2D22-5CC1-4CB4-AEC4-69DB7603EDD8"), CoClass(typeof(AddDataDialogClass))]
    public interface AddDataDialog : IAddDataDialog
    {
    }
}
