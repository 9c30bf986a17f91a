using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using ESRI.ArcGIS.Client.Symbols;
using ESRI.ArcGIS.Client.Tasks.Utils.JSON;

namespace ESRI.ArcGIS.Client.FeatureService.Symbols
{
    /// <summary>
    /// Specifies that the class or member is supported only for use by the .NET Framework or
    /// by the ESRI.ArcGIS.Client.FeatureService namespace and should not be used directly from your code. 
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class SimpleLineSymbol : ESRI.ArcGIS.Client.Symbols.LineSymbol, IJsonSerializable
    {
        /// <summary>
        /// Initializes a new instance of the SimpleLineSymbol class.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public SimpleLineSymbol()
        {
            // These assignments run after the base constructor, so they replace its black colour
            // and base template.
            Color = new SolidColorBrush(Colors.Transparent);
            SelectionColor = new SolidColorBrush(Colors.Cyan);
            // Style still holds its metadata default (Solid) here, because onStyleChanged only
            // fires on a change and would not pick the template for the default value.
            ControlTemplate = ResourceData.Dictionary[System.String.Format("FS_SimpleLineSymbol_{0}", Style)] as ControlTemplate;
        }

        #region Style Property
        /// <summary>
        /// Gets or sets the style used to draw the line. 
        /// </summary>
        /// <value>One of the LineStyle enumerated values.</value>
        /// <seealso cref="ESRI.ArcGIS.Client.Symbols.SimpleLineSymbol.LineStyle">LineStyle enumeration</seealso>
        public ESRI.ArcGIS.Client.Symbols.SimpleLineSymbol.LineStyle Style
        {
            get { return (ESRI.ArcGIS.Client.Symbols.SimpleLineSymbol.LineStyle)GetValue(StyleProperty); }
            set { SetValue(StyleProperty, value); }
        }

        /// <summary>
        /// Identifies the Style dependency property.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static readonly DependencyProperty StyleProperty =
            DependencyProperty.Register("Style", typeof(ESRI.ArcGIS.Client.Symbols.SimpleLineSymbol.LineStyle), typeof(SimpleLineSymbol), 
            new PropertyMetadata(ESRI.ArcGIS.Client.Symbols.SimpleLineSymbol.LineStyle.Solid, new PropertyChangedCallback(onStyleChanged)));

        /// <summary>
        /// The template key is built from the enum's name, for example "FS_SimpleLineSymbol_Solid";
        /// every LineStyle value needs a matching dictionary entry or the template becomes null.
        /// </summary>
        private static void onStyleChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
        {
            SimpleLineSymbol target = (SimpleLineSymbol)o;
            // Uses e.NewValue because this runs while the value is being changed; the template is
            // swapped before listeners hear of the change.
            target.ControlTemplate = ResourceData.Dictionary[String.Format("FS_SimpleLineSymbol_{0}",e.NewValue)] as ControlTemplate;
            target.OnPropertyChanged("Style");
        }
        #endregion

        #region SelectionColor Property
        /// <summary>
        /// Gets or sets the color applied to the line symbol when selected.
        /// The property for the underlying dependency object is of type Brush, 
        /// so although you need to set a SolidColorBrush to have an effect, any brush,
        /// such a LinearGradientBrush or RadialGradientBrush brushes, can be set. 
        /// </summary>
        /// <value>Brush object.</value>
        /// <seealso cref="System.Windows.Media.Brush" />
        public Brush SelectionColor
        {
            get { return (Brush)GetValue(SelectionColorProperty); }
            set { SetValue(SelectionColorProperty, value); }
        }

        /// <summary>
        /// Identifies the SelectionColor dependency property.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static readonly DependencyProperty SelectionColorProperty =
            DependencyProperty.Register("SelectionColor", typeof(Brush), typeof(SimpleLineSymbol), 
            new PropertyMetadata(new PropertyChangedCallback(OnSelectionColorPropertyChanged)));

        /// <summary>
        /// SelectionColor has no metadata default; the constructor supplies cyan.
        /// </summary>
        private static void OnSelectionColorPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((SimpleLineSymbol)d).OnPropertyChanged("SelectionColor");
        }
        #endregion

        /// <summary>
        /// Converts an object to a JSON representation.
        /// </summary>
        /// <returns>A JSON string.</returns>
        public string ToJson()
        {
            // The JsonWriter is disposed at the end of the using block, so the builder is read
            // only after the object is closed.
            StringBuilder sb = new StringBuilder();
            StringWriter sr = new StringWriter(sb);
            using (JsonWriter writer = new JsonWriter(sr))
            {
                writer.StartObject();
                // "type" is written first with WriteProperty; later fields use AppendProperty,
                // which follows an earlier property.
                writer.WriteProperty("type", "esriSLS");
                string style = ArcGISJsonWriter.StyleToJsonEsriStyle(Style);
                // The style is omitted when the conversion returns null or empty, so a consumer
                // must accept an object without "style".
                if (!string.IsNullOrEmpty(style))
                    writer.AppendProperty("style", style, true);
                // The colour is passed false and width true for the last argument, unlike the
                // style string.
                writer.AppendProperty("color", ArcGISJsonWriter.BrushToJsonColor(Color), false);
                // Width is held in pixels but written in points, so a round trip must convert
                // back.
                writer.AppendProperty("width", ArcGISJsonWriter.FromPixelsToPoints(Width), true);
                writer.EndObject();
            }
            return sb.ToString();
        }
    }
}
