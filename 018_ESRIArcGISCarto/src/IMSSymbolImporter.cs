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
    /// Through its CoClass attribute, new IMSSymbolImporter() constructs the named class. All
    /// callable members are inherited from the single base interface.
    /// </summary>
    [ComImport, Guid("56765792-A974-4668-90FD-97F121B5A2FA"), CoClass(typeof(IMSSymbolImporterClass))]
    public interface IMSSymbolImporter : IIMSSymbolImporter
    {
    }
}
