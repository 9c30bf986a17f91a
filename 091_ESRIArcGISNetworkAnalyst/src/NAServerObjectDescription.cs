// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.GISClient;

namespace ESRI.ArcGIS.NetworkAnalyst
{
    /// <summary>
    /// new NAServerObjectDescription() creates NAServerObjectDescriptionClass through the CoClass
    /// attribute; callers reach it solely through IServerObjectDescription, since this interface
    /// adds no members of its own.
    /// </summary>
    [ComImport, Guid("4D3A7F2F-33C0-4F60-8F01-57456F536FC4"), CoClass(typeof(NAServerObjectDescriptionClass))]
    public interface NAServerObjectDescription : IServerObjectDescription
    {
    }
}
