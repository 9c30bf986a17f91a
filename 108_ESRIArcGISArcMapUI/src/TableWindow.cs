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
    /// new TableWindow() creates a TableWindowClass instance via the CoClass attribute; one
    /// reference gives both the ITableWindow members and the IDataWindowEvents_Event events.
    /// </summary>
    [ComImport, Guid("EF72BEEC-C7A5-4FD6-96CD-181C964D04A0"), CoClass(typeof(TableWindowClass))]
    public interface TableWindow : ITableWindow, IDataWindowEvents_Event
    {
    }
}
