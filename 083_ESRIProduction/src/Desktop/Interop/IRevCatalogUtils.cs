// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.CatalogUI;
using ESRI.ArcGIS.Carto;

namespace ESRI.Production.Desktop
{
    /// <summary>
    /// ComImport interface implemented natively; the member order here must match its vtable slot
    /// for slot.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("76C0C5CE-FCA0-4478-98D0-15DA09540CAC"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRevCatalogUtils
    {
        /// <summary>
        /// Besides returning the picked IGxObject, it hands back through out the IGxDialog used for
        /// browsing. The filter passed in decides which catalog objects can be chosen.
        /// </summary>
        IGxObject BrowseForObject(int hWnd, string sTitle, string sButtonCaption, string sStartingLocation, IGxObjectFilter ipGxFilter, out IGxDialog ipDialog);
        ESRI.ArcGIS.Framework.IApplication GetCurrentApplication();
    }
}
