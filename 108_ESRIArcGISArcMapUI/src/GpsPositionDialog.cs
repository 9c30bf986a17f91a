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
    /// Creates GpsPositionDialogClass and types it as IGpsPositionDialog, an interface that
    /// declares no members, so this reference offers nothing callable beyond what object provides.
    /// </summary>
    [ComImport, Guid("532F164C-0868-48A4-BE4B-654D16DEE53D"), CoClass(typeof(GpsPositionDialogClass))]
    public interface GpsPositionDialog : IGpsPositionDialog
    {
    }
}
