using System.Drawing;
using ESRI.ArcGIS.ReportWriter.Core.Styles;
using ESRI.ArcGIS.ReportWriter.Properties;

namespace ESRI.ArcGIS.ReportWriter.Controls.StyleWrappers
{
    /// <summary>
    /// Shows a detail section style: the section style's settings and the font and colors of the
    /// alternate rows.
    /// </summary>
    internal class DetailSectionStyleWrapper : SectionStyleWrapper
    {
        public DetailSectionStyleWrapper(DetailSectionStyle style)
            : base(style)
        {
        }

        protected override void InitializeProperties()
        {
            base.InitializeProperties();
            Add(new NamedPropGridProperty("AlternateFont", Resources.detailSecPropAltFont, typeof(Font), null, null, null, IsReadOnly));
            Add(new NamedPropGridProperty("AlternateForeColor", Resources.detailSecPropAltForeColor, typeof(Color), null, null, null, IsReadOnly));
            Add(new NamedPropGridProperty("AlternateBackColor", Resources.detailSecPropAltBackColor, typeof(Color), null, null, null, IsReadOnly));
        }
    }
}
