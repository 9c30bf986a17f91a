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
    /// IUnknown-only, so callers bind early through the vtable and this IID rather than by name
    /// through IDispatch.
    /// </summary>
    [Guid("9DE51807-C189-4FBB-B210-F8E2201193D5"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IBasePropertyPage
    {
        /// <summary>
        /// The page's one entry point, taking the sheet helper as an interface reference.
        /// </summary>
        void SetPropertySheetHelper(IPropertySheetHelper ipPropertySheetHelper);
    }
}
