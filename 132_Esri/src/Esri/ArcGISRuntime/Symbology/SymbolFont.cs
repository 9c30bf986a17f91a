namespace Esri.ArcGISRuntime.Symbology
{
    /// <summary>
    /// Describes the font used to display a symbol.
    /// </summary>
    public class SymbolFont
    {
        /// <summary>
        /// Initializes a new instance of the SymbolFont class.
        /// </summary>
        public SymbolFont() : this("Arial", 12, SymbolFontStyle.Normal, SymbolTextDecoration.None, SymbolFontWeight.Normal)
        {
        }

        /// <summary>
        /// Initializes a new instance of the SymbolFont class with the specified font family and size.
        /// </summary>
        /// <param name="fontFamily">Name of the preferred font family.</param>
        /// <param name="fontSize">Preferred font size, in pixels.</param>
        public SymbolFont(string fontFamily, double fontSize) :
            this(fontFamily, fontSize, SymbolFontStyle.Normal, SymbolTextDecoration.None, SymbolFontWeight.Normal)
        {
        }

        /// <summary>
        /// Initializes a new instance of the SymbolFont class with the specified font family, size, and style.
        /// </summary>
        /// <param name="fontFamily">Name of the preferred font family.</param>
        /// <param name="fontSize">Preferred font size, in pixels.</param>
        /// <param name="fontStyle">Preferred font style.</param>
        /// <param name="textDecoration">Preferred text decoration.</param>
        /// <param name="fontWeight">Preferred text weight.</param>
        public SymbolFont(string fontFamily, double fontSize, SymbolFontStyle fontStyle, SymbolTextDecoration textDecoration, SymbolFontWeight fontWeight)
        {
            // Fields are assigned directly rather than through the properties, so construction
            // never raises Changed.
            _fontFamily = fontFamily;
            _fontSize = fontSize;
            _fontStyle = fontStyle;
            _textDecoration = textDecoration;
            _fontWeight = fontWeight;
        }

        private string _fontFamily;
        /// <summary>
        /// Gets or sets the preferred font family.
        /// </summary>
        public string FontFamily
        {
            get { return _fontFamily; }
            set
            {
                // Assigning the current value is a no-op and raises no Changed; string == compares
                // contents, not references.
                if (_fontFamily == value)
                    return;
                _fontFamily = value;
                RaiseChanged();
            }
        }

        private SymbolFontStyle _fontStyle;
        /// <summary>
        /// Gets or sets the font style.
        /// </summary>
        public SymbolFontStyle FontStyle
        {
            get { return _fontStyle; }
            set
            {
                if (_fontStyle == value)
                    return;
                _fontStyle = value;
                RaiseChanged();
            }
        }

        private double _fontSize;
        /// <summary>
        /// Gets or sets the preferred font size, in pixels.
        /// </summary>
        public double FontSize
        {
            get { return _fontSize; }
            set
            {
                // double.NaN never equals itself, so assigning NaN while the size is already NaN
                // still raises Changed every time.
                if (_fontSize == value)
                    return;
                _fontSize = value;
                RaiseChanged();
            }
        }

        private SymbolTextDecoration _textDecoration;
        /// <summary>
        /// Gets or sets the preferred text decoration.
        /// </summary>
        public SymbolTextDecoration TextDecoration
        {
            get { return _textDecoration; }
            set
            {
                if (_textDecoration == value)
                    return;
                _textDecoration = value;
                RaiseChanged();
            }
        }

        private SymbolFontWeight _fontWeight;
        /// <summary>
        /// Gets or sets the preferred text weight.
        /// </summary>
        public SymbolFontWeight FontWeight
        {
            get { return _fontWeight; }
            set
            {
                if (_fontWeight == value)
                    return;
                _fontWeight = value;
                RaiseChanged();
            }
        }

        /// <summary>
        /// Listeners learn only that something changed, not which property, so they must reread
        /// every value they use.
        /// </summary>
        internal event System.Action Changed;
        internal void RaiseChanged()
        {
            // Copying the delegate to a local first means a handler removed between the null check
            // and the call cannot cause a null reference.
            var handler = Changed;
            if (handler != null)
                handler();
        }
    }
}
