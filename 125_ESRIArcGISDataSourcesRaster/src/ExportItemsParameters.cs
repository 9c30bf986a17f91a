// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    /// <summary>
    /// Adds no members beyond IExportItemsParameters3. The CoClass attribute turns `new
    /// ExportItemsParameters()` into creating an ExportItemsParametersClass COM object, which
    /// callers use through the inherited IExportItemsParameters3 members.
    /// </summary>
    [ComImport, Guid("D119BCEC-CEA6-42F2-B624-46B385D0ED6F"), CoClass(typeof(ExportItemsParametersClass))]
    public interface ExportItemsParameters : IExportItemsParameters3
    {
    }
}
