/*
 * Shows one SectionStyle as six named properties: font, fore and back colors, the lines above and
 * below, and their color. All of them are read-only unless the style is a user style. The report
 * style wrapper creates one of these for each section value the grid reads, and
 * DetailSectionStyleWrapper extends the list through IsReadOnly and InitializeProperties.
 */
using System.ComponentModel;
using System.Drawing;
using ESRI.ArcGIS.ReportWriter.Core.Styles;
using ESRI.ArcGIS.ReportWriter.Properties;

namespace ESRI.ArcGIS.ReportWriter.Controls.StyleWrappers
{
    /// <summary>
    /// Shows a section style in the style manager's grid: its font, colors and lines. A system
    /// style is shown read-only.
    /// </summary>
    internal class SectionStyleWrapper : NamedPropGridPropertiesBase
    {
        private SectionStyle style;

        public SectionStyleWrapper(SectionStyle style)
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

        /// <summary>
        /// Protected so the detail wrapper applies the same rule to its alternate-row entries. The
        /// value is read again each time the list is built.
        /// </summary>
        protected bool IsReadOnly
        {
            get { return style == null || !style.UserStyle; }
        }

        protected override void InitializeProperties()
        {
            properties.Clear();
            Add(new NamedPropGridProperty("Font", Resources.secStylePropFont, typeof(Font), null, null, null, IsReadOnly));
            Add(new NamedPropGridProperty("ForeColor", Resources.secStylePropForeColor, typeof(Color), null, null, null, IsReadOnly));
            Add(new NamedPropGridProperty("BackColor", Resources.secStylePropBackColor, typeof(Color), null, null, null, IsReadOnly));
            Add(new NamedPropGridProperty("LineAbove", Resources.secStylePropLineAbove, typeof(bool), null, null, null, IsReadOnly));
            Add(new NamedPropGridProperty("LineBelow", Resources.secStylePropLineBelow, typeof(bool), null, null, null, IsReadOnly));
            Add(new NamedPropGridProperty("LinesColor", Resources.secStylePropLinesColor, typeof(Color), null, null, null, IsReadOnly));
        }

        public override string ToString()
        {
            // The grid shows this text beside a collapsed expandable section entry, so the wrapper
            // passes through the style's own text.
            return style == null ? base.ToString() : style.ToString();
        }
    }
}
