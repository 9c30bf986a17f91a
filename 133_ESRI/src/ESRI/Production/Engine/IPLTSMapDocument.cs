// Written from its callers; GUID generated here.
using System;
using System.Runtime.InteropServices;
using System.Collections;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// A map document opened outside the desktop application, with its maps, layout and extensions.
    /// </summary>
    [Guid("0A4953A1-C3B7-4CA1-80DB-22BDD155F33C"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPLTSMapDocument
    {
        void Open(string strPath, IList lstGuidsForExtensions);
        IPageLayout PageLayout { get; }
        IMap FocusMap { get; }
        elteLixVersion DocumentVersion { get; }
        int MapCount { get; }
        IMap GetMap(int nIndex);
        IExtension GetExtension(string guidCLSID);
    }
}
