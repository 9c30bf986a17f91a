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
    [Guid("04626A4D-5704-4142-87D0-503ADE68DA1F"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPropertyPageForm
    {
        /// <summary>
        /// Initialize and Apply both take the edited object as an untyped object, so the
        /// implementation has to cast or query it itself.
        /// </summary>
        void Apply(object ipUnknown);
        void Initialize(object ipUnknown);
        /// <summary>
        /// Dirty state is read through IsDirty and changed only by the explicit SetDirty and
        /// SetClean calls; nothing else here alters it.
        /// </summary>
        bool IsDirty();
        void SetClean();
        void SetDirty();
        void SetPageSite(IComPropertyPageSite ipPageSite);
        void SetPropertySheetHelper(IPropertySheetHelper ipHelper);
        int WindowHandle { get; }
    }
}
