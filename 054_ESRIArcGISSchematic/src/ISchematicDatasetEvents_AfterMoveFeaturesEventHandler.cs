// Written from its callers.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.NetworkAnalyst;

namespace ESRI.ArcGIS.Schematic
{
    /// <summary>
    /// Delegate hidden from COM with the same first three parameters as the geometry-edit handler,
    /// plus an ILine as its fourth argument. Subscribers must accept all four in this order.
    /// </summary>
    [ComVisible(false)]
    public delegate void ISchematicDatasetEvents_AfterMoveFeaturesEventHandler(ESRI.ArcGIS.Display.IDisplay A_1, ISchematicLayer A_2, IEnumSchematicInMemoryFeature A_3, ESRI.ArcGIS.Geometry.ILine A_4);
}
