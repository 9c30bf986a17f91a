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
    /// Vtable-bound interface whose slots follow declared order: the ContainingForm getter and
    /// setter, then Initialize, Apply and FormValidate.
    /// </summary>
    [Guid("2E991F66-1454-416E-95B9-EAC0B508F4EF")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface IReviewerCheckPropertyPageHelper
    {
        /// <summary>
        /// The form type exposes only IsValidConfig, so through this property a helper can only ask
        /// the containing form whether its configuration is valid.
        /// </summary>
        IReviewerPropertyPageForm ContainingForm { get; set; }
        /// <summary>
        /// Takes object, which marshals as a VARIANT by default.
        /// </summary>
        void Initialize(object ipUnknown);
        void Apply(object ipUnknown);
        bool FormValidate();
    }
}
