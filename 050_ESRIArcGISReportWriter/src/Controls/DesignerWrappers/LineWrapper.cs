/*
 * Exposes an ActiveReports Line to the designer's property grid as a fixed set of named entries
 * for appearance, behaviour, design and layout. The constructor stores the line twice, in the
 * base's wrappedObject and in a typed field, and then builds the entry set at once, so a new
 * wrapper is ready without a separate setup call. Each entry's starting value comes from one
 * shared, freshly constructed Line, not from the wrapped line.
 */
using System.ComponentModel;
using System.Drawing;
using DataDynamics.ActiveReports;
using ESRI.ArcGIS.ReportWriter.Properties;

namespace ESRI.ArcGIS.ReportWriter.Controls.DesignerWrappers
{
    /// <summary>
    /// The line wrapper
    /// </summary>
    internal class LineWrapper : NamedPropGridPropertiesBase
    {
        /// <summary>
        /// Holds the same reference as the base wrappedObject; the WrappedObject override returns
        /// this typed copy.
        /// </summary>
        private DataDynamics.ActiveReports.Line line;
        /// <summary>
        /// Static, so every LineWrapper reads its values from the same untouched Line, created on
        /// the first InitializeProperties call and reused after that.
        /// </summary>
        private static DataDynamics.ActiveReports.Line defaultLine;

        /// <summary>
        /// The constructor
        /// </summary>
        /// <param name="line">The wrapped line</param>
        public LineWrapper(DataDynamics.ActiveReports.Line line)
        {
            wrappedObject = line;
            this.line = line;
            InitializeProperties();
        }

        #region " Properties "
        /// <summary>
        /// The wrapped object
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public override object WrappedObject
        {
            get
            {
                return line;
            }
        }
        #endregion

        #region " Helper Methods "
        /// <summary>
        /// Initializes all the properties that will be available
        /// </summary>
        protected override void InitializeProperties()
        {
            if (defaultLine == null)
                defaultLine = new DataDynamics.ActiveReports.Line();
            // Clearing first means a repeated call rebuilds the set instead of stacking a second
            // copy of every entry onto the old ones.
            properties.Clear();
            // appearance
            Add(new NamedPropGridProperty("AnchorBottom", Resources.propDesignAnchorBottom, typeof(bool), defaultLine.AnchorBottom, Resources.propDesignCatAppearance, Resources.propDesignAnchorBottom));
            // Arguments run: member name on the Line, resource display string, value type, value
            // taken from the shared default Line, category string, description string.
            Add(new NamedPropGridProperty("LineColor", Resources.propDesignLineColor, typeof(Color), defaultLine.LineColor, Resources.propDesignCatAppearance, Resources.propDesignDescLineColorLn));
            Add(new NamedPropGridProperty("LineStyle", Resources.propDesignLineStyle, typeof(DataDynamics.ActiveReports.LineStyle), defaultLine.LineStyle, Resources.propDesignCatAppearance, Resources.propDesignDescLineStyleLn));
            Add(new NamedPropGridProperty("LineWeight", Resources.propDesignLineWeight, typeof(float), defaultLine.LineWeight, Resources.propDesignCatAppearance, Resources.propDesignDescLineWeight));
            // behaviour
            Add(new NamedPropGridProperty("Visible", Resources.propDesignVisible, typeof(bool), defaultLine.Visible, Resources.propDesignCatBehavior, Resources.propDesignDescVisible));
            // design
            DefaultPropertyName = Resources.propDesignName;
            Add(new NamedPropGridProperty("Name", Resources.propDesignName, typeof(string), defaultLine.Name, Resources.propDesignCatDesign, Resources.propDesignDescName));
            // layout
            Add(new NamedPropGridProperty("X1", Resources.propDesignX1, typeof(float), defaultLine.X1, Resources.propDesignCatLayout, Resources.propDesignDescX1));
            Add(new NamedPropGridProperty("X2", Resources.propDesignX2, typeof(float), defaultLine.X2, Resources.propDesignCatLayout, Resources.propDesignDescX2));
            // Each end coordinate is its own float entry with no converter type, unlike the PointF
            // Location entries of the page break and picture wrappers.
            Add(new NamedPropGridProperty("Y1", Resources.propDesignY1, typeof(float), defaultLine.Y1, Resources.propDesignCatLayout, Resources.propDesignDescY1));
            Add(new NamedPropGridProperty("Y2", Resources.propDesignY2, typeof(float), defaultLine.Y2, Resources.propDesignCatLayout, Resources.propDesignDescY2));
        }
        #endregion
    }
}
