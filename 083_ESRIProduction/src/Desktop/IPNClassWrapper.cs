// Written from its callers; GUID generated here.
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.Framework;
using ESRI.Production.Engine;

namespace ESRI.Production.Desktop
{
    /// <summary>
    /// Through COM, a managed interface's vtable holds only its own members. Callers therefore
    /// reach Reschemer here but must query separately for IPCatClassWrapper to use the inherited
    /// members.
    /// </summary>
    [Guid("CA69DFC5-9094-47F1-882B-30276AF131FD"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPNClassWrapper : IPCatClassWrapper
    {
        IPNEditObject Reschemer { get; set; }
    }
}
