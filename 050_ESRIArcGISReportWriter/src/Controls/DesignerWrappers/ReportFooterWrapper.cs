/*
 * Builds the property-grid entries that let the report designer show and edit an ActiveReports
 * ReportFooter section. The constructor stores the footer and calls InitializeProperties. That
 * method resets the inherited property list and adds one NamedPropGridProperty per exposed
 * setting. Each entry carries the member name on the footer, a resource display name, its type, a
 * default read from an untouched ReportFooter, and resource category and description texts. That
 * default footer is static, so it is built once on the first initialization and shared by every
 * later wrapper.
 */
using System;
using System.CodeDom;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Design;
using DataDynamics.ActiveReports.Design.ReportExplorer;

namespace ESRI.ArcGIS.ReportWriter.Controls.DesignerWrappers
{
  internal class ReportFooterWrapper : NamedPropGridPropertiesBase
    {
        #region Privates
        /// <summary>
        /// Typed reference to the same footer stored in the inherited wrappedObject, so
        /// WrappedObject can return it without a cast.
        /// </summary>
        private ReportFooter reportFooter;
        /// <summary>
        /// Built lazily by InitializeProperties; its freshly constructed values are used as the
        /// defaults of every entry, never as live data.
        /// </summary>
        private static ReportFooter defaultFooter;
        #endregion

        #region Constructors/Initialization
        /// <summary>
        /// Creates a new wrapper for the report footer
        /// </summary>
        /// <param name="footer">The <see cref="ReportFooter"/> that will be wrapped</param>
        public ReportFooterWrapper(DataDynamics.ActiveReports.ReportFooter footer)
        {
          // The inherited untyped field and the typed field are both pointed at the caller's
          // footer.
          wrappedObject = footer;
          reportFooter = footer;

          // The entry list exists only after this call, so the wrapper is usable as soon as
          // construction ends.
          InitializeProperties();
        }
        #endregion

        #region Overrides/Implementation
        [Browsable(false)]
        public override object WrappedObject
        {
            get { return reportFooter; }
        }
        protected override void InitializeProperties()
        {
            // Only the first wrapper pays for building the default footer; later ones reuse it.
            if (defaultFooter == null)
            {
                defaultFooter = new ReportFooter();
            }

            // Clearing first means a repeated call rebuilds the list instead of adding a second
            // copy of each entry.
            properties.Clear();

            Add( new NamedPropGridProperty("BackColor", Properties.Resources.propDesignBackColor, typeof(Color),
          defaultFooter.BackColor, Properties.Resources.propDesignCatAppearance, Properties.Resources.propDesignDescBackColor));
          Add( new NamedPropGridProperty("CanGrow", Properties.Resources.propDesignCanGrow, typeof(Boolean),
            defaultFooter.CanGrow, Properties.Resources.propDesignCatBehavior, Properties.Resources.propDesignDescCanGrow));
          Add( new NamedPropGridProperty("CanShrink", Properties.Resources.propDesignCanShrink, typeof(Boolean),
            defaultFooter.CanShrink, Properties.Resources.propDesignCatBehavior, Properties.Resources.propDesignDescCanShrink));
          // Type is the only entry here given the extra trailing true argument; the others use the
          // shorter constructor.
          Add( new NamedPropGridProperty("Type", Properties.Resources.propDesignType, typeof(SectionType),
            defaultFooter.Type, Properties.Resources.propDesignCatBehavior, Properties.Resources.propDesignDescType, true));
          Add( new NamedPropGridProperty("Visible", Properties.Resources.propDesignVisible, typeof(Boolean),
            defaultFooter.Visible, Properties.Resources.propDesignCatBehavior, Properties.Resources.propDesignDescVisible));
          Add( new NamedPropGridProperty("NewPage", Properties.Resources.propDesignNewPage, typeof(NewPage),
            defaultFooter.NewPage, Properties.Resources.propDesignCatData, Properties.Resources.propDesignDescNewPage));
          // Name is placed in the Design category; the section's other settings fall under
          // Appearance, Behavior, Data or Layout.
          Add( new NamedPropGridProperty("Name", Properties.Resources.propDesignName, typeof(String),
            defaultFooter.Name, Properties.Resources.propDesignCatDesign, Properties.Resources.propDesignDescName));
          Add( new NamedPropGridProperty("Height", Properties.Resources.propDesignHeight, typeof(float),
            defaultFooter.Height, Properties.Resources.propDesignCatLayout, Properties.Resources.propDesignDescHeight));
        }
    }
    #endregion
}
