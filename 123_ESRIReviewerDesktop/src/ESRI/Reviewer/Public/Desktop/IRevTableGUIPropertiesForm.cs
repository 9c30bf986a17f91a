// Written from its callers; GUID generated here.
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Carto;
using ESRI.Production.Engine;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.ArcMapUI;
using System.Collections.Generic;
using ESRI.Reviewer.Desktop;

namespace ESRI.Reviewer.Public.Desktop
{
    /// <summary>
    /// IUnknown-only interface whose getter and Initialize method take vtable slots in this order.
    /// </summary>
    [Guid("677C39B9-45F9-4EDE-A2BC-F39078B78829")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface IRevTableGUIPropertiesForm
    {
        IRevTableGUIProperties TableProperties { get; }
        /// <summary>
        /// Receives the application reference and a properties object in one call. TableProperties
        /// is the read-only getter through which the form hands a properties object back.
        /// </summary>
        void Initialize(AppRef ipApp, IRevTableGUIProperties ipCurrProps);
    }
}
