// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.GeoDatabaseExtensions;
using ESRI.ArcGIS.GlobeCore;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// Creating this type with new instantiates CommandMessageClass and returns it typed as
    /// ICommandMessage. The empty body means that all callable members are those ICommandMessage
    /// declares.
    /// </summary>
    [ComImport, Guid("B5CFF69F-19EB-40F0-8BC8-0FC649D34ACF"), CoClass(typeof(CommandMessageClass))]
    public interface CommandMessage : ICommandMessage
    {
    }
}
