// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using ESRI.ArcGIS.CatalogUI;
using ESRI.ArcGIS.ADF.CATIDs;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Catalog;
using ESRI.Production.Engine;
using ESRI.Production.Desktop;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.esriSystem;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Reflection;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.Misc;

namespace ESRI.Production.Desktop
{
    /// <summary>
    /// Explicitly COM-visible and IUnknown-only.
    /// </summary>
    [Guid("43535DDB-2B59-44B8-925C-54B530791691")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface IMissingFeatureDialog
    {
        /// <summary>
        /// All six result properties are read-only, so callers read what the dialog holds and
        /// cannot change it through this interface.
        /// </summary>
        string FeatureClassName { get; }
        string SubtypeName { get; }
        string RevStatus { get; }
        string Notes { get; }
        /// <summary>
        /// Severity is a plain int, while the other results are strings or, for FeatureClass, a
        /// geodatabase interface.
        /// </summary>
        int Severity { get; }
        IFeatureClass FeatureClass { get; }
        /// <summary>
        /// Takes the AppRef class type.
        /// </summary>
        void Initialize(AppRef Application);
    }
}
