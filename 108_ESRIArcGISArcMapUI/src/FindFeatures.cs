// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Framework;

namespace ESRI.ArcGIS.ArcMapUI
{
    /// <summary>
    /// Creates FindFeaturesClass through new FindFeatures() and exposes only IFinder; because this
    /// interface is empty, every call goes to members that IFinder declares.
    /// </summary>
    [ComImport, Guid("53A37757-D7F0-4CC0-B4B4-9F5B7A7BC454"), CoClass(typeof(FindFeaturesClass))]
    public interface FindFeatures : IFinder
    {
    }
}
