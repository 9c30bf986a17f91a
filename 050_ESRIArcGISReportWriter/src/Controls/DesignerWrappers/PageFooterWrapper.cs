/*
 * Exposes an ActiveReports PageFooter section to the designer's property grid. The constructor
 * stores the section in wrappedObject and a typed field, then builds entries for back color, grow
 * and shrink flags, section type, visibility, name and height. Every starting value is read from
 * one shared default PageFooter.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using DataDynamics.ActiveReports;
using ESRI.ArcGIS.ReportWriter.Properties;

namespace ESRI.ArcGIS.ReportWriter.Controls.DesignerWrappers
{
    /// <summary>
    /// The page footer wrapper
    /// </summary>
    internal class PageFooterWrapper : NamedPropGridPropertiesBase
    {
        private DataDynamics.ActiveReports.PageFooter pageFooter;
        /// <summary>
        /// Static, created on the first InitializeProperties call by any footer wrapper and shared
        /// by all later ones.
        /// </summary>
        private static DataDynamics.ActiveReports.PageFooter defaultFooter;

        /// <summary>
        /// The constructor
        /// </summary>
        /// <param name="page">The wrapped page footer</param>
        public PageFooterWrapper(DataDynamics.ActiveReports.PageFooter page)
        {
            wrappedObject = page;
            pageFooter = page;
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
                return pageFooter;
            }
        }
        #endregion

        #region " Helper Methods "
        /// <summary>
        /// Initializes all the properties that will be available
        /// </summary>
        protected override void InitializeProperties()
        {
            if (defaultFooter == null)
                defaultFooter = new DataDynamics.ActiveReports.PageFooter();
            // Clearing first keeps a repeated call from leaving the old entries in place beside
            // the new ones.
            properties.Clear();
            // appearance
            Add(new NamedPropGridProperty("BackColor", Resources.propDesignBackColor, typeof(Color), defaultFooter.BackColor, Resources.propDesignCatAppearance, Resources.propDesignDescBackColor));
            // behaviour
            Add(new NamedPropGridProperty("CanGrow", Resources.propDesignCanGrow, typeof(bool), defaultFooter.CanGrow, Resources.propDesignCatBehavior, Resources.propDesignDescCanGrow));
            Add(new NamedPropGridProperty("CanShrink", Resources.propDesignCanShrink, typeof(bool), defaultFooter.CanShrink, Resources.propDesignCatBehavior, Resources.propDesignDescCanShrink));
            // The only entry here that passes a trailing true; its value is the SectionType that a
            // freshly constructed PageFooter reports.
            Add(new NamedPropGridProperty("Type", Resources.propDesignType, typeof(SectionType), defaultFooter.Type, Resources.propDesignCatBehavior, Resources.propDesignDescType, true));
            // No DefaultPropertyName is assigned anywhere in this method, unlike in the line, page
            // break and picture wrappers.
            Add(new NamedPropGridProperty("Visible", Resources.propDesignVisible, typeof(bool), defaultFooter.Visible, Resources.propDesignCatBehavior, Resources.propDesignDescVisible));
            // design
            Add(new NamedPropGridProperty("Name", Resources.propDesignName, typeof(string), defaultFooter.Name, Resources.propDesignCatDesign, Resources.propDesignDescName));
            // layout
            Add(new NamedPropGridProperty("Height", Resources.propDesignHeight, typeof(float), defaultFooter.Height, Resources.propDesignCatLayout, Resources.propDesignDescHeight));
        }
        #endregion
    }
}
