// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.NetworkAnalyst;

namespace ESRI.ArcGIS.NetworkAnalystUI
{
    /// <summary>
    /// Creating this interface with new builds NAEditOperationClass, and the instance is exposed
    /// through IEditOperation rather than INAEditOperation.
    /// </summary>
    [ComImport, Guid("18BF8A98-0ED3-4BFC-A985-09F9F614BFEE"), CoClass(typeof(NAEditOperationClass))]
    public interface NAEditOperation : IEditOperation
    {
    }
}
