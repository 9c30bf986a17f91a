// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Analyst3D
{
    /// <summary>
    /// Empty interface over IMessageDispatcher. Writing new MessageDispatcher() creates
    /// MessageDispatcherClass through the CoClass attribute.
    /// </summary>
    [ComImport, Guid("19A14770-7672-4568-B5E5-153E9642D12F"), CoClass(typeof(MessageDispatcherClass))]
    public interface MessageDispatcher : IMessageDispatcher
    {
    }
}
