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
    /// Declares no members; the type only carries an identity, checked through QueryInterface when
    /// a COM object is cast to it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("377AAF0F-D294-422E-A858-4DE5EEA73AE1"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRasterThumbnailBuilder
    {
    }
}
