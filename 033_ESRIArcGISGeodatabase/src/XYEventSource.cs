// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// Combines IDataset with IObjectClassEvents_Event and IObjectClassSchemaEvents_Event, so a
    /// single reference can both call dataset members and attach event handlers; new creates
    /// XYEventSourceClass.
    /// </summary>
    [ComImport, Guid("4084BEDD-F202-4801-B308-5C2A74DF4DB1"), CoClass(typeof(XYEventSourceClass))]
    public interface XYEventSource : IDataset, IObjectClassEvents_Event, IObjectClassSchemaEvents_Event
    {
    }
}
