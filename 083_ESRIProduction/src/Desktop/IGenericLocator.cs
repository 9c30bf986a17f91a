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
    /// The index-based accessors let callers enumerate the infos without IEnumerable.
    /// </summary>
    [Guid("AE4DF6FE-092E-42D1-8387-E478F5554126"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGenericLocator
    {
        int Count { get; }
        IGenericInfo GetGenericInfo(int intIndex);
        /// <summary>
        /// Takes the extension manager and page layout as interfaces.
        /// </summary>
        void Initialize(IExtensionManager ipExtensionManager, IPageLayout ipPageLayout);
        string Name { get; }
    }
}
