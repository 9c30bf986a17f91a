/*
 * Shows a ReportStyle as its name, a read-only Default flag and seven read-only section entries,
 * one per SectionType, each drawn as expandable. Reading a section value swaps the SectionStyle
 * for a wrapper, so expanding it lists that section's own named properties. A detail section gets
 * the detail wrapper, which adds the alternate-row settings.
 */
using System.ComponentModel;
using DataDynamics.ActiveReports;
using ESRI.ArcGIS.ReportWriter.Core.Styles;
using ESRI.ArcGIS.ReportWriter.Properties;

namespace ESRI.ArcGIS.ReportWriter.Controls.StyleWrappers
{
    /// <summary>
    /// Shows a report style: its name, whether it is the default style, and one expandable entry
    /// per section style.
    /// </summary>
    internal class ReportStyleWrapper : NamedPropGridPropertiesBase
    {
        private ReportStyle style;

        public ReportStyleWrapper(ReportStyle style)
        {
            this.wrappedObject = style;
            this.style = style;
            InitializeProperties();
        }

        [Browsable(false)]
        public override object WrappedObject
        {
            get { return style; }
        }

        protected override void InitializeProperties()
        {
            // The name is editable only for a user style; a null style or a system style leaves it
            // read-only.
            bool isReadOnly = style == null || !style.UserStyle;
            properties.Clear();
            DefaultPropertyName = Resources.rptStylePropName;
            Add(new NamedPropGridProperty("Name", Resources.rptStylePropName, typeof(string), null, null, null, isReadOnly));
            Add(new NamedPropGridProperty("Default", Resources.rptStylePropDefault, typeof(bool), null, null, null, true));
            AddSection("ReportHeader", SectionType.ReportHeader);
            AddSection("PageHeader", SectionType.PageHeader);
            AddSection("GroupHeader", SectionType.GroupHeader);
            AddSection("Detail", SectionType.Detail);
            AddSection("GroupFooter", SectionType.GroupFooter);
            AddSection("PageFooter", SectionType.PageFooter);
            AddSection("ReportFooter", SectionType.ReportFooter);
        }

        private void AddSection(string propertyName, SectionType type)
        {
            // The display name comes from SectionTypeNameHelper, while propertyName is the
            // ReportStyle member that is read. Read-only here stops the section object from being
            // replaced; editing inside it is governed by the section wrapper.
            Add(new NamedPropGridProperty(propertyName, SectionTypeNameHelper.GetTypeString(type), typeof(SectionStyle), null, null, null, typeof(ExpandableObjectConverter), null, true));
        }

        public override object GetValue(string property)
        {
            object value = base.GetValue(property);
            // DetailSectionStyle must be tested before SectionStyle because it derives from it. In
            // the other order, a detail section would get the plain wrapper and lose its
            // alternate-row entries.
            if (value is DetailSectionStyle)
                return new DetailSectionStyleWrapper((DetailSectionStyle)value);
            if (value is SectionStyle)
                return new SectionStyleWrapper((SectionStyle)value);
            return value;
        }
    }
}
