// Written from its callers; GUID generated here.
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Carto;
using ESRI.Production.Engine;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.ArcMapUI;
using System.Collections.Generic;
using ESRI.Reviewer.Desktop;

namespace ESRI.Reviewer.Public.Desktop
{
    /// <summary>
    /// With IUnknown-only binding, COM callers reach these members through vtable slots in declared
    /// order, so reordering, inserting or removing one changes the layout that compiled clients
    /// expect.
    /// </summary>
    [Guid("E4F50FE7-FD7E-47D9-AC5C-242F46426AFB")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface IRevPropertyPageForm
    {
        /// <summary>
        /// Parameters typed object marshal as VARIANT by default, so Apply and Initialize receive
        /// their target wrapped in a variant.
        /// </summary>
        void Apply(object ipUnknown);
        void Initialize(object ipUnknown);
        bool IsDirty();
        void SetClean();
        void SetPageSite(IComPropertyPageSite ipPageSite);
        void SetRevPropertySheetHelper(IRevPropertySheetHelper ipHelper);
        int WindowHandle { get; }
    }
}
