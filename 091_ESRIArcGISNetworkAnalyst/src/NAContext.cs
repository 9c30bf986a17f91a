// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.NetworkAnalyst
{
    /// <summary>
    /// Because of the CoClass attribute, writing new NAContext() creates NAContextClass. It
    /// combines INAContext with two event interfaces, so handlers attach directly as .NET events.
    /// </summary>
    [ComImport, Guid("7C0A1146-C826-4838-9C57-30258BE42348"), CoClass(typeof(NAContextClass))]
    public interface NAContext : INAContext, INAContextEvents_Event, INAContextEvents2_Event
    {
    }
}
