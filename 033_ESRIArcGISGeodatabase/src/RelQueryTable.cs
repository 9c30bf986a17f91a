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
    /// Combines IDataset with IObjectClassEvents_Event, so one reference reaches both sets of
    /// members; `new RelQueryTable()` creates a RelQueryTableClass through CoClass.
    /// </summary>
    [ComImport, Guid("5C1FA5E0-D784-4F6D-9802-C19C235D5CD6"), CoClass(typeof(RelQueryTableClass))]
    public interface RelQueryTable : IDataset, IObjectClassEvents_Event
    {
    }
}
