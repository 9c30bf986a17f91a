// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Location
{
    /// <summary>
    /// Gives CompositeLocatorClass a creatable interface name: new CompositeLocator() instantiates
    /// it through the CoClass attribute, and since nothing is declared here, only IClone's members
    /// are available.
    /// </summary>
    [ComImport, Guid("64F4DFA1-896C-42DB-8807-CB9614C822D1"), CoClass(typeof(CompositeLocatorClass))]
    public interface CompositeLocator : IClone
    {
    }
}
