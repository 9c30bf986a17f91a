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
    /// A creatable COM class whose two members forward to the native object through
    /// IRevCatalogUtils.
    /// </summary>
    [ComImport, Guid("5E05E11A-812A-4B59-BDF6-B2E45B02AB6A"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class RevCatalogUtilsClass : IRevCatalogUtils
    {
        /// <summary>
        /// Same signature as the PLTSDesktopUtilsClass member of that name, with IGxDialog
        /// unqualified because this file imports ESRI.ArcGIS.CatalogUI.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern IGxObject BrowseForObject(int hWnd, string sTitle, string sButtonCaption, string sStartingLocation, IGxObjectFilter ipGxFilter, out IGxDialog ipDialog);
        /// <summary>
        /// IApplication is fully qualified because ESRI.ArcGIS.Framework is not imported here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern ESRI.ArcGIS.Framework.IApplication GetCurrentApplication();
    }
}
