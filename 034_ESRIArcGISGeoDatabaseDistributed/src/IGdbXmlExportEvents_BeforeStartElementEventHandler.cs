// Written from its callers.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.GeoDatabaseDistributed
{
    /// <summary>
    /// An event handler type with the same four parameters, in the same order, as
    /// IGdbXmlExportEvents.BeforeStartElement; ComVisible(false) keeps it out of COM.
    /// </summary>
    [ComVisible(false)]
    public delegate void IGdbXmlExportEvents_BeforeStartElementEventHandler(string A_1, string A_2, object A_3, ESRI.ArcGIS.esriSystem.IXMLWriter A_4);
}
