/*
 * Builds the property-grid entries that let the report designer show and edit an ActiveReports
 * ReportHeader section. The constructor stores the header and then calls InitializeProperties.
 * That method empties the inherited list and adds one NamedPropGridProperty per setting: the
 * member name, a resource label, its type, a default value read from an untouched ReportHeader,
 * and resource category and description strings. The set of entries matches the footer wrapper.
 * The one difference is that CanGrow uses its own description resource.
 */
using System;
using System.CodeDom;
using System.ComponentModel;
using System.Drawing;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Design;
using DataDynamics.ActiveReports.Design.ReportExplorer;

namespace ESRI.ArcGIS.ReportWriter.Controls.DesignerWrappers
{
  internal class ReportHeaderWrapper : NamedPropGridPropertiesBase
    {
        #region Privates
        /// <summary>
        /// Same instance as the inherited wrappedObject, held with its concrete type for
        /// WrappedObject.
        /// </summary>
        private ReportHeader reportHeader;
        /// <summary>
        /// Static and created on first initialization, so all header wrappers read defaults from
        /// one freshly constructed header.
        /// </summary>
        private static ReportHeader defaultHeader;
        #endregion

        #region Constructors/Initialization
        /// <summary>
        /// Creates a new wrapper for the report header
        /// </summary>
        /// <param name="header">The <see cref="ReportHeader"/> that will be wrapped</param>
        public ReportHeaderWrapper(DataDynamics.ActiveReports.ReportHeader header)
        {
          // Both the untyped and the typed field refer to the caller's header.
          wrappedObject = header;
          reportHeader = header;

          InitializeProperties();
        }
        #endregion

        #region Overrides/Implementation
        [Browsable(false)]
        public override object WrappedObject
        {
            get { return reportHeader; }
        }
        protected override void InitializeProperties()
        {
            // A null check makes the default header a one-time allocation shared across all
            // instances.
            if (defaultHeader == null)
            {
                defaultHeader = new ReportHeader();
            }

            // Resetting the list keeps a repeated call from duplicating entries.
            properties.Clear();

          Add( new NamedPropGridProperty("BackColor", Properties.Resources.propDesignBackColor, typeof(Color),
          defaultHeader.BackColor, Properties.Resources.propDesignCatAppearance, Properties.Resources.propDesignDescBackColor));
          // CanGrow uses the description resource propDesignDescCanGrowRH rather than the generic
          // one used elsewhere.
          Add( new NamedPropGridProperty("CanGrow", Properties.Resources.propDesignCanGrow, typeof(Boolean),
            defaultHeader.CanGrow, Properties.Resources.propDesignCatBehavior, Properties.Resources.propDesignDescCanGrowRH));
          Add( new NamedPropGridProperty("CanShrink", Properties.Resources.propDesignCanShrink, typeof(Boolean),
            defaultHeader.CanShrink, Properties.Resources.propDesignCatBehavior, Properties.Resources.propDesignDescCanShrink));
          // The section Type entry alone takes the extra trailing true argument.
          Add( new NamedPropGridProperty("Type", Properties.Resources.propDesignType, typeof(SectionType),
            defaultHeader.Type, Properties.Resources.propDesignCatBehavior, Properties.Resources.propDesignDescType, true));
          Add( new NamedPropGridProperty("Visible", Properties.Resources.propDesignVisible, typeof(Boolean),
            defaultHeader.Visible, Properties.Resources.propDesignCatBehavior, Properties.Resources.propDesignDescVisible));
          Add( new NamedPropGridProperty("NewPage", Properties.Resources.propDesignNewPage, typeof(NewPage),
            defaultHeader.NewPage, Properties.Resources.propDesignCatData, Properties.Resources.propDesignDescNewPage));
          Add( new NamedPropGridProperty("Name", Properties.Resources.propDesignName, typeof(String),
            defaultHeader.Name, Properties.Resources.propDesignCatDesign, Properties.Resources.propDesignDescName));
          Add( new NamedPropGridProperty("Height", Properties.Resources.propDesignHeight, typeof(float),
            defaultHeader.Height, Properties.Resources.propDesignCatLayout, Properties.Resources.propDesignDescHeight));
        }
    }
    #endregion
}
