/*
 * Exposes an ActiveReports PageHeader section to the designer's property grid. The constructor
 * stores the section in wrappedObject and a typed field, then builds entries for back color, grow
 * and shrink flags, section type, visibility, name and height. Every starting value is read from
 * one shared default PageHeader.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using DataDynamics.ActiveReports;
using ESRI.ArcGIS.ReportWriter.Properties;

namespace ESRI.ArcGIS.ReportWriter.Controls.DesignerWrappers
{
    /// <summary>
    /// The page header wrapper
    /// </summary>
    internal class PageHeaderWrapper : NamedPropGridPropertiesBase
    {
        private DataDynamics.ActiveReports.PageHeader pageHeader;
        /// <summary>
        /// Static, created on the first InitializeProperties call by any header wrapper and shared
        /// by all later ones.
        /// </summary>
        private static DataDynamics.ActiveReports.PageHeader defaultHeader;

        /// <summary>
        /// The constructor
        /// </summary>
        /// <param name="page">The wrapped page header</param>
        public PageHeaderWrapper(DataDynamics.ActiveReports.PageHeader page)
        {
            wrappedObject = page;
            pageHeader = page;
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
                return pageHeader;
            }
        }
        #endregion

        #region " Helper Methods "
        /// <summary>
        /// Initializes all the properties that will be available
        /// </summary>
        protected override void InitializeProperties()
        {
            if (defaultHeader == null)
                defaultHeader = new DataDynamics.ActiveReports.PageHeader();
            // Clearing first keeps a repeated call from leaving the old entries in place beside
            // the new ones.
            properties.Clear();
            // appearance
            Add(new NamedPropGridProperty("BackColor", Resources.propDesignBackColor, typeof(Color), defaultHeader.BackColor, Resources.propDesignCatAppearance, Resources.propDesignDescBackColor));
            // behaviour
            Add(new NamedPropGridProperty("CanGrow", Resources.propDesignCanGrow, typeof(bool), defaultHeader.CanGrow, Resources.propDesignCatBehavior, Resources.propDesignDescCanGrow));
            Add(new NamedPropGridProperty("CanShrink", Resources.propDesignCanShrink, typeof(bool), defaultHeader.CanShrink, Resources.propDesignCatBehavior, Resources.propDesignDescCanShrink));
            // The only entry here that passes a trailing true; its value is the SectionType that a
            // freshly constructed PageHeader reports.
            Add(new NamedPropGridProperty("Type", Resources.propDesignType, typeof(SectionType), defaultHeader.Type, Resources.propDesignCatBehavior, Resources.propDesignDescType, true));
            // No DefaultPropertyName is assigned anywhere in this method, unlike in the line, page
            // break and picture wrappers.
            Add(new NamedPropGridProperty("Visible", Resources.propDesignVisible, typeof(bool), defaultHeader.Visible, Resources.propDesignCatBehavior, Resources.propDesignDescVisible));
            // design
            Add(new NamedPropGridProperty("Name", Resources.propDesignName, typeof(string), defaultHeader.Name, Resources.propDesignCatDesign, Resources.propDesignDescName));
            // layout
            Add(new NamedPropGridProperty("Height", Resources.propDesignHeight, typeof(float), defaultHeader.Height, Resources.propDesignCatLayout, Resources.propDesignDescHeight));
        }
        #endregion
    }
}
