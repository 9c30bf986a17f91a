// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// Inherits IConnectionPointContainer and IRepairConnectivityProgressEvents_Event, so a single
    /// reference reaches both member sets; CoClass makes `new RepairConnectivityProgress()` create
    /// RepairConnectivityProgressClass.
    /// </summary>
    [ComImport, Guid("D92353E5-1A11-4A8C-BB45-4EAD0125B869"), CoClass(typeof(RepairConnectivityProgressClass))]
    public interface RepairConnectivityProgress : IConnectionPointContainer, IRepairConnectivityProgressEvents_Event
    {
    }
}
