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
    /// Through its CoClass attribute, new DEBrowseOptions() creates DEBrowseOptionsClass; the empty
    /// body leaves IDEBrowseOptions as the full member set.
    /// </summary>
    [ComImport, Guid("FD16DC9A-F8A4-4364-9BD5-BA0A74D8E7F7"), CoClass(typeof(DEBrowseOptionsClass))]
    public interface DEBrowseOptions : IDEBrowseOptions
    {
    }
}
