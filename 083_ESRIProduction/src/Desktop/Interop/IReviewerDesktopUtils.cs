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
    /// ComImport interface implemented natively; its single member must sit in the first slot after
    /// IUnknown.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("574EC8C7-1688-40FC-A11D-5E9E4F4C1A1E"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IReviewerDesktopUtils
    {
        /// <summary>
        /// Gives back two results, the returned IArray and the ILongArray filled through out, so
        /// callers must read both. It takes the map and geometry along with the source and target
        /// spatial references.
        /// </summary>
        IArray Map_GetTransformations(IMap ipMap, IGeometry ipGeometry, ISpatialReference ipFromSpatialReference, ISpatialReference ipToSpatialReference, out ILongArray ipNeedInverse);
    }
}
