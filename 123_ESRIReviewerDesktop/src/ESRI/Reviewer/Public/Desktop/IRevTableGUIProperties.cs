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
    /// Each read-write property becomes two vtable slots, getter then setter, in declared order.
    /// Reordering the properties, or dropping either accessor, moves every later slot.
    /// </summary>
    [Guid("707D0456-C999-458E-9F8F-71AED38A866F")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface IRevTableGUIProperties
    {
        ESRI.Production.Engine.IRevSelectionSet CurrentSelection { get; set; }
        string DefinitionQuery { get; set; }
        bool EditMode { get; set; }
        /// <summary>
        /// Typed object, so the value marshals as a VARIANT and the interface places no constraint
        /// on what it holds.
        /// </summary>
        object Fields { get; set; }
        IFeatureClass GridFeatureClass { get; set; }
        string GridFieldName { get; set; }
        string PrimaryUserDefinedField { get; set; }
        /// <summary>
        /// Public.Engine is resolved through the enclosing namespaces, so it binds to
        /// ESRI.Reviewer.Public.Engine unless a nearer namespace declares a member named Public.
        /// </summary>
        Public.Engine.reviewerDataReviewMethod ReviewMethod { get; set; }
        /// <summary>
        /// A property set carries arbitrary named values alongside the typed properties above.
        /// </summary>
        IPropertySet TableGUIProperties { get; set; }
        int TablePropertiesID { get; set; }
        string TablePropertiesName { get; set; }
        bool WordWrap { get; set; }
        double WorkingScale { get; set; }
        double ZoomOutFactor { get; set; }
    }
}
