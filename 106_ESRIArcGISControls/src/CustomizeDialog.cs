// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Controls
{
    /// <summary>
    /// Lets new CustomizeDialog() create the CustomizeDialogClass COM object through the CoClass
    /// attribute; it adds no members, so callers work through ICustomizeDialog.
    /// </summary>
    [ComImport, Guid("BE2A836A-C565-44DA-BCAE-D1E49A451537"), CoClass(typeof(CustomizeDialogClass))]
    public interface CustomizeDialog : ICustomizeDialog
    {
    }
}
