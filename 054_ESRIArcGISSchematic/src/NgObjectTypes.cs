// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Schematic
{
    /// <summary>
    /// Gives INgObjectTypes a constructible name. The compiler turns new NgObjectTypes() into
    /// creating NgObjectTypesClass, which is then used through the inherited members, since none
    /// are declared here.
    /// </summary>
    [ComImport, Guid("5C0826E6-8B67-45F0-8DA3-31D1FA9F5B59"), CoClass(typeof(NgObjectTypesClass))]
    public interface NgObjectTypes : INgObjectTypes
    {
    }
}
