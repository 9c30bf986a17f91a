using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using ESRI.ArcGIS.Client.Symbols;

namespace ESRI.ArcGIS.Client
{
    /// <summary>
    /// Draws a symbol on its own, with sample attributes, and renders it to a legend image.
    /// </summary>
    internal class LegendSymbol : Control
    {
        private const int Size = 20;
        private readonly Symbol symbol;

        public LegendSymbol(Symbol symbol)
        {
            this.symbol = symbol;
            Attributes = new Dictionary<string, object>();
            if (symbol != null && symbol.ControlTemplate != null) Template = symbol.ControlTemplate;
        }

        /// <summary>Gets or sets the attributes the symbol template binds to.</summary>
        public IDictionary<string, object> Attributes { get; set; }

        /// <summary>
        /// Renders the symbol to a bitmap.
        /// </summary>
        public ImageSource ToImageSource()
        {
            DataContext = new { Symbol = symbol, Attributes = Attributes, Selected = false };
            Measure(new Size(Size, Size));
            Arrange(new Rect(0, 0, Size, Size));
            UpdateLayout();
            var bitmap = new RenderTargetBitmap(Size * 2, Size * 2, 96, 96, PixelFormats.Pbgra32);
            bitmap.Render(this);
            bitmap.Freeze();
            return bitmap;
        }

        /// <summary>
        /// Renders the symbol to a bitmap and hands it to the callback.
        /// </summary>
        public void ToImageSource(Action<ImageSource> callback)
        {
            ImageSource image = null;
            try { image = ToImageSource(); }
            catch (InvalidOperationException) { }
            if (callback != null) callback(image);
        }
    }
}
