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
    /// ComImport interface with one member, which binds to the first vtable slot after the three
    /// IUnknown methods.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("2007D111-0B53-4F7A-A1A8-C5E4258C9299"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRasterDatasetJukebox
    {
        /// <summary>
        /// Plain method, not a property; with no attributes, its string result uses the default COM
        /// marshaling, a BSTR.
        /// </summary>
        string get_SubdatasetDescription(int SubdatasetID);
    }
}
