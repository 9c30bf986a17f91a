/*
 * Builds the property-grid entries that let the report designer edit an ActiveReports Shape
 * control. The constructor stores the shape and calls InitializeProperties. That method empties
 * the inherited list and adds one NamedPropGridProperty per setting, with defaults read from a
 * static Shape that is built on first use and shared by all wrappers. The Name entry is marked as
 * the default property. Location and Size are paired with converter wrapper types.
 */
using System;
using System.CodeDom;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Drawing;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Design;
using DataDynamics.ActiveReports.Design.ReportExplorer;

namespace ESRI.ArcGIS.ReportWriter.Controls.DesignerWrappers
{
  internal class ShapeWrapper : NamedPropGridPropertiesBase
    {
        #region Static Members
        /// <summary>
        /// Untouched Shape used only as a source of default values; created once by the first
        /// InitializeProperties call.
        /// </summary>
        private static Shape defaultShape;
        #endregion

        #region Members
        /// <summary>
        /// Holds the same object as the inherited wrappedObject, typed so WrappedObject can return
        /// it directly.
        /// </summary>
        private Shape shape;
        #endregion

        #region Constructors/Initialization
        /// <summary>
        /// The parameter shares the field's name, hence the this. qualifier below.
        /// </summary>
        public ShapeWrapper(Shape shape)
        {
            wrappedObject = shape;
            this.shape = shape;

            // Must run after the fields are set, so the wrapper is fully built when construction
            // ends.
            InitializeProperties();
        }
        #endregion

        #region Overrides/Implementation
        [Browsable(false)]
        public override object WrappedObject
        {
            get { return shape; }
        }

        protected override void InitializeProperties()
        {
            // Later wrappers skip the allocation because the static default already exists.
            if (defaultShape == null)
            {
                defaultShape = new Shape();
            }

            // Without this reset, calling the method twice would leave each entry in the list
            // twice.
            properties.Clear();

            Add(new NamedPropGridProperty("BackColor",Properties.Resources.propDesignBackColor,typeof(Color),
              defaultShape.BackColor,Properties.Resources.propDesignCatAppearance,Properties.Resources.propDesignDescBackColor));
            Add(new NamedPropGridProperty("LineColor", Properties.Resources.propDesignLineColor, typeof(Color),
              defaultShape.LineColor, Properties.Resources.propDesignCatAppearance, Properties.Resources.propDesignDescLineColor));
            Add(new NamedPropGridProperty("LineStyle", Properties.Resources.propDesignLineStyle, typeof(LineStyle),
              defaultShape.LineStyle, Properties.Resources.propDesignCatAppearance, Properties.Resources.propDesignDescLineStyle));
            // LineWeight is typed as Single; this is the same type as the float used for
            // RoundingRadius.
            Add(new NamedPropGridProperty("LineWeight", Properties.Resources.propDesignLineWeight, typeof(Single),
              defaultShape.LineWeight, Properties.Resources.propDesignCatAppearance, Properties.Resources.propDesignDescLineWeight));
            // Style uses the shape-specific description resource propDesignDescStyleShp.
            Add(new NamedPropGridProperty("Style", Properties.Resources.propDesignStyle, typeof(ShapeType),
              defaultShape.Style, Properties.Resources.propDesignCatAppearance, Properties.Resources.propDesignDescStyleShp));
            Add(new NamedPropGridProperty("Visible", Properties.Resources.propDesignVisible, typeof(Boolean),
              defaultShape.Visible, Properties.Resources.propDesignCatBehavior, Properties.Resources.propDesignDescVisible));

            // DefaultPropertyName is set to the localized Name label, matching the display name
            // passed to the Name entry that follows.
            DefaultPropertyName = Properties.Resources.propDesignName;
            Add(new NamedPropGridProperty("Name", Properties.Resources.propDesignName, typeof(String),
              defaultShape.Name, Properties.Resources.propDesignCatDesign, Properties.Resources.propDesignDescName));
            Add(new NamedPropGridProperty("Location", Properties.Resources.propDesignLocation, typeof(PointF),
              defaultShape.Location, Properties.Resources.propDesignCatLayout, Properties.Resources.propDesignDescLocation,
              typeof(PointFConverterWrapper)));
            // RoundingRadius falls in the Layout category beside Location and Size, and has no
            // converter of its own.
            Add(new NamedPropGridProperty("RoundingRadius", Properties.Resources.propDesignRoundingRadius, typeof(float),
              defaultShape.RoundingRadius, Properties.Resources.propDesignCatLayout, Properties.Resources.propDesignDescRoundingRadius));
            Add(new NamedPropGridProperty("Size", Properties.Resources.propDesignSize, typeof(SizeF),
              defaultShape.Size, Properties.Resources.propDesignCatLayout, Properties.Resources.propDesignDescSize,
              typeof(SizeFConverterWrapper)));
        }
        #endregion
    }
}
