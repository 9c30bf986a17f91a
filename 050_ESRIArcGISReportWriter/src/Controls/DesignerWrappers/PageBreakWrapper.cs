/*
 * Exposes an ActiveReports PageBreak to the designer's property grid as a small set of named
 * entries. The constructor keeps the break in both wrappedObject and a typed field before building
 * the entries. Values come from one shared default PageBreak. Location is registered as a PointF
 * with PointFConverterWrapper as its converter type.
 */
using System.ComponentModel;
using System.Drawing;
using DataDynamics.ActiveReports;
using ESRI.ArcGIS.ReportWriter.Properties;

namespace ESRI.ArcGIS.ReportWriter.Controls.DesignerWrappers
{
    /// <summary>
    /// The page break wrapper
    /// </summary>
    internal class PageBreakWrapper : NamedPropGridPropertiesBase
    {
        private DataDynamics.ActiveReports.PageBreak pageBreak;
        /// <summary>
        /// Static and created lazily on the first InitializeProperties call, so all page break
        /// wrappers share one unmodified instance.
        /// </summary>
        private static DataDynamics.ActiveReports.PageBreak defaultPageBreak;

        /// <summary>
        /// The constructor
        /// </summary>
        /// <param name="pageBreak">The wrapped page break</param>
        public PageBreakWrapper(DataDynamics.ActiveReports.PageBreak pageBreak)
        {
            wrappedObject = pageBreak;
            this.pageBreak = pageBreak;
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
                return pageBreak;
            }
        }
        #endregion

        #region " Helper Methods "
        /// <summary>
        /// Initializes all the properties that will be available
        /// </summary>
        protected override void InitializeProperties()
        {
            if (defaultPageBreak == null)
                defaultPageBreak = new DataDynamics.ActiveReports.PageBreak();
            // Clearing first lets a second call rebuild the entry set rather than add duplicates.
            properties.Clear();
            // behaviour
            Add(new NamedPropGridProperty("Enabled", Resources.propDesignEnabled, typeof(bool), defaultPageBreak.Enabled, Resources.propDesignCatBehavior, Resources.propDesignDescEnabled));
            // Uses the label's Visible description resource, not the general Visible description
            // the line and section wrappers pass.
            Add(new NamedPropGridProperty("Visible", Resources.propDesignVisible, typeof(bool), defaultPageBreak.Visible, Resources.propDesignCatBehavior, Resources.propDesignDescVisibleLabel));
            // design
            DefaultPropertyName = Resources.propDesignName;
            // DefaultPropertyName is set just above to the same display string this entry uses.
            Add(new NamedPropGridProperty("Name", Resources.propDesignName, typeof(string), defaultPageBreak.Name, Resources.propDesignCatDesign, Resources.propDesignDescName));
            // layout
            Add(new NamedPropGridProperty("Location", Resources.propDesignLocation, typeof(PointF), defaultPageBreak.Location, Resources.propDesignCatLayout, Resources.propDesignDescLocation, typeof(PointFConverterWrapper)));
        }
        #endregion
    }
}
