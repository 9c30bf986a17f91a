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
    /// Repeats IGxCatalogEvents member for member, in the same order, under a different GUID. The
    /// two are unrelated managed types, so one cannot stand in for the other.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("BE6DFFEC-E193-47B9-9CB6-7B635C060026"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGxCatalogEventsDisp
    {
        void OnRefreshAll();

        /// <summary>
        /// A_1 has no MarshalAs attribute, so it uses default interface marshaling.
        /// </summary>
        void OnObjectAdded(ESRI.ArcGIS.Catalog.IGxObject A_1);

        void OnObjectDeleted(ESRI.ArcGIS.Catalog.IGxObject A_1);

        void OnObjectChanged(ESRI.ArcGIS.Catalog.IGxObject A_1);

        void OnObjectRefreshed(ESRI.ArcGIS.Catalog.IGxObject A_1);
    }
}
