// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Animation
{
    /// <summary>
    /// new AGImportPathOptions() creates AGImportPathOptionsClass through CoClass. Its members come
    /// from IAGImportPathOptions.
    /// </summary>
    [ComImport, Guid("9FDE7FBA-6204-4721-AF0D-950416ED0490"), CoClass(typeof(AGImportPathOptionsClass))]
    public interface AGImportPathOptions : IAGImportPathOptions
    {
    }
}
