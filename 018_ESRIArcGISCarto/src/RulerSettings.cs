// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// Writing new RulerSettings() creates RulerSettingsClass via CoClass, and the inherited
    /// IRulerSettings members are its whole surface.
    /// </summary>
    [ComImport, Guid("37EC3399-E13C-49EB-9061-0146FB7BF415"), CoClass(typeof(RulerSettingsClass))]
    public interface RulerSettings : IRulerSettings
    {
    }
}
