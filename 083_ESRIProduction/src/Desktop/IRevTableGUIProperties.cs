// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;
using System;
using System.Linq;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.Production.Desktop;
using ESRI.Production.Engine;
using ESRI.ArcGIS.Geometry;

namespace ESRI.Production.Desktop
{
    /// <summary>
    /// IUnknown-only COM contract for a table view's settings. With no IDispatch, callers bind by
    /// vtable slot, so the member order below is the binary layout. Reordering or inserting members
    /// shifts the slots that native callers use.
    /// </summary>
    [Guid("13AAB6E1-4E74-493E-A050-2732B541EBB7")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface IRevTableGUIProperties
    {
        string DefinitionQuery { get; set; }
        Boolean EditMode { get; set; }
        double ZoomOutFactor { get; set; }
        Boolean WordWrap { get; set; }
        double WorkingScale { get; set; }
        IFeatureClass GridFeatureClass { get; set; }
        ESRI.Production.Engine.IRevSelectionSet CurrentSelection { get; set; }
        string TablePropertiesName { get; set; }
        int TablePropertiesID { get; set; }
        ESRI.Production.Engine.reviewerDataReviewMethod ReviewMethod { get; set; }
        string PrimaryUserDefinedField { get; set; }
        string GridFieldName { get; set; }
        /// <summary>
        /// Typed as object, so it crosses COM as a VARIANT, and whoever reads it must cast the
        /// value.
        /// </summary>
        object Fields { get; set; }
        IPropertySet TableGUIProperties { get; set; }
        int TableId();
        /// <summary>
        /// This is a plain interface method and not IDisposable, so a using block will not call it;
        /// callers must invoke it themselves.
        /// </summary>
        void Dispose();
    }
}
