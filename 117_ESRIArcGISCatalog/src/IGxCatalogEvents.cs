// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Catalog
{
    /// <summary>
    /// Declares one callback per kind of catalog change; every callback except OnRefreshAll takes
    /// an IGxObject. Their declared order sets the vtable slot each callback occupies.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("D93E5085-653E-4D21-A6E5-CDB207DE9B20"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGxCatalogEvents
    {
        /// <summary>
        /// Takes no argument, unlike the four per-object callbacks below.
        /// </summary>
        void OnRefreshAll();

        void OnObjectAdded(ESRI.ArcGIS.Catalog.IGxObject A_1);

        void OnObjectDeleted(ESRI.ArcGIS.Catalog.IGxObject A_1);

        void OnObjectChanged(ESRI.ArcGIS.Catalog.IGxObject A_1);

        void OnObjectRefreshed(ESRI.ArcGIS.Catalog.IGxObject A_1);
    }
}
