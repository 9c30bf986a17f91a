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
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.ArcMapUI
{
    /// <summary>
    /// Binds ExcludeUnselectedFeaturesCommandClass to the SystemUI ICommand contract, so new
    /// ExcludeUnselectedFeaturesCommand() yields an object usable wherever an ICommand is expected,
    /// with no members added here.
    /// </summary>
    [ComImport, Guid("0498FEFE-F1FB-4716-9ACE-AC451382A35B"), CoClass(typeof(ExcludeUnselectedFeaturesCommandClass))]
    public interface ExcludeUnselectedFeaturesCommand : ICommand
    {
    }
}
