// Written from its callers; GUID generated here.
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.Framework;
using ESRI.Production.Engine;

namespace ESRI.Production.Desktop
{
    /// <summary>
    /// IUnknown-only interface with one untyped initialization call.
    /// </summary>
    [Guid("BE06A836-689B-453F-85D6-ABD536EA1228"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ICommandInitialize
    {
        /// <summary>
        /// The data is typed object, so the implementer decides what it accepts and must cast it.
        /// </summary>
        void Initialize(object ipInitializationData);
    }
}
