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
    /// Empty IUnknown interface. Its GUID is the sole link to native code, so changing it breaks
    /// every cast to this type.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("D95770BB-38AA-4079-8017-648E34EA3841"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMultiResolutionRenderer
    {
    }
}
