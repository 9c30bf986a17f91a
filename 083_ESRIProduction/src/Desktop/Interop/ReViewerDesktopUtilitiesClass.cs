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
    /// A creatable COM class used through IReviewerDesktopUtils; its one member forwards to the
    /// native object.
    /// </summary>
    [ComImport, Guid("8642D2A2-869F-4066-ACAD-17FD3A1DB193"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ReViewerDesktopUtilitiesClass : IReviewerDesktopUtils
    {
        /// <summary>
        /// Returns two results: the IArray as the return value and an ILongArray through the out
        /// parameter, which callers must supply a variable for.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern IArray Map_GetTransformations(IMap ipMap, IGeometry ipGeometry, ISpatialReference ipFromSpatialReference, ISpatialReference ipToSpatialReference, out ILongArray ipNeedInverse);
    }
}
