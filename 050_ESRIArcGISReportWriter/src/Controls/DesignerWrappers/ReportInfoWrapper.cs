/*
 * Builds the property-grid entries for an ActiveReports ReportInfo control placed on the design
 * surface. The constructor stores the control and calls InitializeProperties. That method resets
 * the inherited list and adds one NamedPropGridProperty for each exposed setting, grouped into
 * Appearance, Behavior, Data, Design, Layout and Summary categories. Every default comes from one
 * static ReportInfo that is built on first use. Five entries also name a converter wrapper type,
 * which is passed as the last constructor argument. The Name entry is recorded as the default
 * property.
 */
using System.CodeDom;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Design;
using DataDynamics.ActiveReports.Design.ReportExplorer;

namespace ESRI.ArcGIS.ReportWriter.Controls.DesignerWrappers
{
  internal class ReportInfoWrapper : NamedPropGridPropertiesBase
    {
        #region Static Members
        /// <summary>
        /// Used for getting default values when browsing on the design surface
        /// </summary>
        private static ReportInfo defaultReportInfo;
        #endregion

        #region Members
        /// <summary>
        /// Typed alias of the inherited wrappedObject, returned by WrappedObject.
        /// </summary>
        private ReportInfo reportInfo;
        #endregion

        #region Constructors/Initialization
        /// <summary>
        /// The parameter shadows the field, so this. is needed to store it in the typed member.
        /// </summary>
        public ReportInfoWrapper(ReportInfo reportInfo)
        {
          wrappedObject = reportInfo;
          this.reportInfo = reportInfo;

          // Entries are built right away, so the wrapper is ready once the constructor returns.
          InitializeProperties();
        }
        #endregion

        #region Overrides/Implementation
        [Browsable(false)]
        public override object WrappedObject
        {
          get { return reportInfo; }
        }

        protected override void InitializeProperties()
        {
          // Lazy creation: the first wrapper builds the default control, and later wrappers reuse
          // the same instance.
          if (defaultReportInfo == null)
          {
            defaultReportInfo = new ReportInfo();
          }

          // Emptying the list first lets the method be called again without leaving duplicate
          // entries.
          properties.Clear();

          Add(new NamedPropGridProperty("Alignment", Properties.Resources.propDesignAlignment, typeof(TextAlignment),
            defaultReportInfo.Alignment, Properties.Resources.propDesignCatAppearance, Properties.Resources.propDesignDescAlignment));
          Add(new NamedPropGridProperty("BackColor",Properties.Resources.propDesignBackColor,typeof(Color),
            defaultReportInfo.BackColor, Properties.Resources.propDesignCatAppearance, Properties.Resources.propDesignDescBackColor));
          Add(new NamedPropGridProperty("Font", Properties.Resources.propDesignFont, typeof(Font),
            defaultReportInfo.Font, Properties.Resources.propDesignCatAppearance, Properties.Resources.propDesignDescFont));
          Add(new NamedPropGridProperty("ForeColor", Properties.Resources.propDesignForeColor, typeof(Color),
            defaultReportInfo.ForeColor, Properties.Resources.propDesignCatAppearance, Properties.Resources.propDesignDescForeColor));
          // FormatString is the first entry to name a converter type;
          // ReportFormatStringConverterWrapper is passed after the description.
          Add(new NamedPropGridProperty("FormatString", Properties.Resources.propDesignFormatString, typeof(string),
            defaultReportInfo.FormatString, Properties.Resources.propDesignCatAppearance, Properties.Resources.propDesignDescFormatString,
            typeof(ReportFormatStringConverterWrapper)));
          Add(new NamedPropGridProperty("VerticalAlignment", Properties.Resources.propDesignVerticalAlignment, typeof(VerticalTextAlignment),
            defaultReportInfo.VerticalAlignment, Properties.Resources.propDesignCatAppearance, Properties.Resources.propDesignDescVerticalAlignment));
          // CanGrow, MultiLine and RightToLeft use description resources specific to this control,
          // with the RptInfo suffix, rather than the generic texts.
          Add(new NamedPropGridProperty("CanGrow",Properties.Resources.propDesignCanGrow,typeof(bool),
            defaultReportInfo.CanGrow, Properties.Resources.propDesignCatBehavior, Properties.Resources.propDesignDescCanGrowRptInfo));
          Add(new NamedPropGridProperty("CanShrink",Properties.Resources.propDesignCanShrink,typeof(bool),
            defaultReportInfo.CanShrink, Properties.Resources.propDesignCatBehavior,Properties.Resources.propDesignDescCanShrink));
          Add(new NamedPropGridProperty("MultiLine",Properties.Resources.propDesignMultiLine, typeof(bool),
            defaultReportInfo.MultiLine,Properties.Resources.propDesignCatBehavior,Properties.Resources.propDesignDescMultiLineRptInfo));
          Add(new NamedPropGridProperty("RightToLeft",Properties.Resources.propDesignRightToLeft,typeof(bool),
            defaultReportInfo.RightToLeft,Properties.Resources.propDesignCatBehavior,Properties.Resources.propDesignDescRightToLeftRptInfo));
          Add(new NamedPropGridProperty("Visible",Properties.Resources.propDesignVisible,typeof(bool),
            defaultReportInfo.Visible,Properties.Resources.propDesignCatBehavior,Properties.Resources.propDesignDescVisible));
          Add(new NamedPropGridProperty("WordWrap",Properties.Resources.propDesignWordWrap,typeof(bool),
            defaultReportInfo.WordWrap,Properties.Resources.propDesignCatBehavior,Properties.Resources.propDesignDescWordWrap));
          // ClassName is under the Data category and uses ReportClassNameConverterWrapper.
          Add(new NamedPropGridProperty("ClassName", Properties.Resources.propDesignClassName, typeof(string), 
            defaultReportInfo.ClassName,Properties.Resources.propDesignCatData, Properties.Resources.propDesignDescClassNameRptInfo,
            typeof(ReportClassNameConverterWrapper)));

          // DefaultPropertyName is given the localized display name from propDesignName, not the
          // member name "Name".
          DefaultPropertyName = Properties.Resources.propDesignName;
          Add(new NamedPropGridProperty("Name",Properties.Resources.propDesignName,typeof(string),
            defaultReportInfo.Name,Properties.Resources.propDesignCatDesign,Properties.Resources.propDesignDescName));
          // Location and Size are PointF and SizeF values, and each is paired with its own
          // converter wrapper.
          Add(new NamedPropGridProperty("Location",Properties.Resources.propDesignLocation,typeof(PointF),
            defaultReportInfo.Location,Properties.Resources.propDesignCatLayout,Properties.Resources.propDesignDescLocation,
            typeof(PointFConverterWrapper)));
          Add(new NamedPropGridProperty("Size",Properties.Resources.propDesignSize,typeof(SizeF),
            defaultReportInfo.Size,Properties.Resources.propDesignCatLayout,Properties.Resources.propDesignDescSize,
            typeof(SizeFConverterWrapper)));
          // Both summary settings sit in their own Summary category; SummaryGroup gets
          // SummaryGroupConverterWrapper, while SummaryRunning relies on its enum type alone.
          Add(new NamedPropGridProperty("SummaryGroup",Properties.Resources.propDesignSummaryGroup,typeof(string),
            defaultReportInfo.SummaryGroup,Properties.Resources.propDesignCatSummary, Properties.Resources.propDesignDescSummaryGroup,
            typeof(SummaryGroupConverterWrapper)));
          Add(new NamedPropGridProperty("SummaryRunning",Properties.Resources.propDesignSummaryRunning,typeof(SummaryRunning),
            defaultReportInfo.SummaryRunning,Properties.Resources.propDesignCatSummary,Properties.Resources.propDesignDescSummaryRunning));
        }
        #endregion
    }
}
