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
    /// Wraps AVImageThemeImporterClass behind IAVThemeImporter, whose CanImport check and Import
    /// call each take a theme object plus a converter, with Import returning an ILayer.
    /// </summary>
    [ComImport, Guid("ED44EE96-0398-4A9A-AE05-3EADD90682C8"), CoClass(typeof(AVImageThemeImporterClass))]
    public interface AVImageThemeImporter : IAVThemeImporter
    {
    }
}
