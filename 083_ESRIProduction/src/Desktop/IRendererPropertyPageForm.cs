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
    [Guid("6FCC9059-1BEF-41D5-AE86-5371CF6B0062"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IRendererPropertyPageForm
    {
        /// <summary>
        /// Initialize and Apply take the same renderer and layer pair, typed as ArcObjects
        /// interfaces rather than the untyped object used by IPropertyPageForm.
        /// </summary>
        void Apply(ESRI.ArcGIS.Carto.IFeatureRenderer ipRenderer, ESRI.ArcGIS.Carto.IGeoFeatureLayer ipFlayer);
        void Initialize(ESRI.ArcGIS.Carto.IFeatureRenderer ipRenderer, ESRI.ArcGIS.Carto.IGeoFeatureLayer ipFlayer);
        bool IsDirty();
        void SetPageSite(ESRI.ArcGIS.Framework.IComPropertyPageSite ipSite);
        /// <summary>
        /// Declared as IntPtr, while IPropertyPageForm exposes WindowHandle as int, so the two
        /// forms' handles cannot be read through one type.
        /// </summary>
        IntPtr WindowHandle { get; }
    }
}
