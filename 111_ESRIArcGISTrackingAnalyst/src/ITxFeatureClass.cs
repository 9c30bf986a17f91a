// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.GeoDatabaseExtensions;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// IUnknown interface with a single property.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("9BE9A914-6275-4192-9486-F5FE433DD9AB"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITxFeatureClass
    {
        /// <summary>
        /// Read-write IFeatureClass property taking a getter slot followed by a setter slot.
        /// </summary>
        IFeatureClass FeatureClass { get; set; }
    }
}
