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
    /// Serves purely as a COM identity with no methods; casting an object to it calls
    /// QueryInterface with this GUID and raises InvalidCastException when the object declines.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("8A3892FC-7D09-4910-8407-D025DECF0D8A"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDeleteMosaicDatasetParameters
    {
    }
}
