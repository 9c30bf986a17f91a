/*
 * Builds a marker template with a given number of flare-out elements spread evenly around a
 * circle. Two XAML texts embedded as resources are read once and cached in static fields. Each
 * instance copies the item text once per flare-out, fills in its angle and a generated element
 * name, and joins the copies into the main text along with a comma-separated list of those names.
 * The result is parsed into the symbol's ControlTemplate.
 */
using ESRI.ArcGIS.Client.Symbols;
using System.Windows;
using System.Windows.Media;
using System.Reflection;
using System.Windows.Controls;
using System.IO;
using System.Text;
using System.Windows.Markup;

namespace ESRI.ArcGIS.Client.Clustering
{
    /// <summary>
    /// Brush defaults are white for ForeColor and black for FillColor, and both setters are
    /// internal.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public class FlareSymbol : MarkerSymbol
    {
        /// <summary>
        /// Identifies the <see cref="ForeColor"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty ForeColorProperty = DependencyProperty.Register(
            "ForeColor",
            typeof(Brush),
            typeof(FlareSymbol),
            new PropertyMetadata(new SolidColorBrush(Colors.White)));

        /// <summary>
        /// Identifies the <see cref="FillColor"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty FillColorProperty = DependencyProperty.Register(
            "FillColor",
            typeof(Brush),
            typeof(FlareSymbol),
            new PropertyMetadata(new SolidColorBrush(Colors.Black)));

        /// <summary>
        /// Gets or sets the ForeColor associated with the element.
        /// </summary>
        public Brush ForeColor { get { return (Brush)GetValue(ForeColorProperty); } internal set { SetValue(ForeColorProperty, value); } }

        /// <summary>
        /// Gets or sets the fill color.
        /// </summary>
        public Brush FillColor { get { return (Brush)GetValue(FillColorProperty); } internal set { SetValue(FillColorProperty, value); } }

        /// <summary>
        /// Raw text of the main template, shared by every instance; it stays null until the first
        /// instance is built.
        /// </summary>
        private static string template;
        private static string itemTemplate;

        internal FlareSymbol(int count)
        {
            LoadTemplateFromResource(count);
        }

        private void LoadTemplateFromResource(int count)
        {
            // Both texts are loaded together, so checking one of them is enough.
            if (template == null)
            {
                Assembly assembly = typeof(FlareSymbol).Assembly;
                string assemblyname = "ESRI.ArcGIS.Client";
                string resourcename = string.Format("{0}.Graphics.Clustering.FlareSymbol.xaml", assemblyname);

                using (Stream stream = assembly.GetManifestResourceStream(resourcename))
                {
                    template = new StreamReader(stream).ReadToEnd();
                }

                resourcename = string.Format("{0}.Graphics.Clustering.FlareOutSymbol.xaml", assemblyname);
                using (Stream stream = typeof(FlareSymbol).Assembly.GetManifestResourceStream(resourcename))
                {
                    itemTemplate = new StreamReader(stream).ReadToEnd();
                }
            }

            StringBuilder sb = new StringBuilder();
            double angle = 0;
            // For count 4 the step is 90, giving angles 0, 90, 180 and 270 with names elm0 to
            // elm3. For count 0 the loop does not run, and both placeholders are replaced with
            // empty text.
            double angleInc = 360d / count;

            StringBuilder flareoutids = new StringBuilder();
            for (int i = 0; i < count; i++)
            {
                // Invariant formatting keeps a period as the decimal separator, so an angle such
                // as 22.5 stays valid XAML under any locale.
                string flareout = itemTemplate.Replace("{TemplateBinding Angle}", angle.ToString(System.Globalization.CultureInfo.InvariantCulture));
                string elementname = string.Format("elm{0}", i);

                flareout = flareout.Replace("{FlareOutID}", elementname);
                // Commas go only between names, giving for example elm0,elm1,elm2.
                if (flareoutids.Length > 0)
                {
                    flareoutids.Append(',');
                }
                flareoutids.Append(elementname);

                sb.Append(flareout);
                angle += angleInc;
            }

            string temp = template.Replace("{Binding FlareOuts}", sb.ToString());
            temp = temp.Replace("{FlareIDs}", flareoutids.ToString());

            // If the parsed root is not a ControlTemplate, the cast yields null and the symbol
            // gets no template.
            using (MemoryStream stream = new MemoryStream(Encoding.Default.GetBytes(temp)))
            {
                ControlTemplate = XamlReader.Load(stream) as ControlTemplate;
            }
        }
    }
}
