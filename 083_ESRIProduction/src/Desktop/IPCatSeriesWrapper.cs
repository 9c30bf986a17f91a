// Written from its callers; GUID generated here.
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Framework;
using ESRI.Production.Engine;

namespace ESRI.Production.Desktop
{
    /// <summary>
    /// The GUID is the IID that COM callers query for. Since the interface derives from IUnknown
    /// only, members are called by vtable slot, so the GUID and member order must stay fixed.
    /// </summary>
    [Guid("6CD71BA9-780E-4DDF-BC91-B9823D7D4DE1"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPCatSeriesWrapper
    {
        IPCatClass ParentClass { get; set; }
    }
}
