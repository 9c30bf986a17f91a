// Written from its callers; GUID generated here.
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.PLTS.Framework
{
    /// <summary>
    /// A map document opened outside the desktop application, with its maps, layout and extensions.
    /// </summary>
    [Guid("777681F6-FE39-4D81-9F02-E4D33D339A6B"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPLTSMapDocument
    {
        void Open(string strPath, System.Collections.IList lstGuidsForExtensions);
        IPageLayout PageLayout { get; }
        IMap FocusMap { get; }
        elteLixVersion DocumentVersion { get; }
        int MapCount { get; }
        IMap GetMap(int nIndex);
        IExtension GetExtension(string guidCLSID);
    }
}
