using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.ComponentModel;
using System.Drawing;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
    /// <summary>
    /// A button control with auto expanding width based on the text width.
    /// </summary>
    [ToolboxData("<{0}:AutoExpandButton runat=\"server\" Text=\"Button\"></{0}:AutoExpandButton>")]
    public class AutoExpandButton : Button
    {
        private static string DEFAULT_AUTO_EXPAND_BUTTON_FONT_NAME = "Verdana";
        private static float DEFAULT_AUTO_EXPAND_BUTTON_FONT_SIZE = 8f;
        /// <summary>
        /// The 1x1 bitmap exists only to back a Graphics object for text measurement; nothing is
        /// drawn on it.
        /// </summary>
        private static Bitmap TEMP_BITMAP = new Bitmap(1, 1);
        private static Graphics _graphics = null;
        private static Font _textFont = null;
        private static Graphics Graphics
        {
            get
            {
                // The Graphics is created lazily and shared by all buttons. The two null checks
                // take no lock, so concurrent first requests may each create one and the last one
                // assigned is kept.
                if (_graphics == null)
                {
                    if (_graphics == null)
                    {
                        _graphics = Graphics.FromImage(TEMP_BITMAP);
                    }
                }
                return _graphics;
            }
        }

        private static Font TextFont
        {
            get
            {
                // The font is resolved once per process from resources, and the first result is
                // cached for every button.
                if (_textFont == null)
                {
                    string name = ResourceUtility.GetStringResource("AutoExpandControlFontName");
                    string size = ResourceUtility.GetStringResource("AutoExpandControlFontSize");
                    float sizeF;
                    // A missing name, a missing size, or a size that does not parse as a float all
                    // fall back to Verdana at 8.
                    if (string.IsNullOrEmpty(name) || string.IsNullOrEmpty(size) ||
                        !float.TryParse(size, out sizeF))
                    {
                        _textFont = new Font(DEFAULT_AUTO_EXPAND_BUTTON_FONT_NAME, DEFAULT_AUTO_EXPAND_BUTTON_FONT_SIZE);
                    }
                    else
                    {
                        try
                        {
                            _textFont = new Font(name, sizeF);
                            // When a requested family is not installed, GDI+ substitutes another
                            // family, so the family name is compared with the one asked for.
                            if (string.Compare(_textFont.FontFamily.Name, name) != 0) // FontFamily is different
                            {
                                // Only a substitution to Microsoft Sans Serif is replaced with the
                                // default font. Any other substitute family is kept.
                                if (string.Compare(_textFont.FontFamily.Name, "Microsoft Sans Serif") == 0)
                                {
                                    _textFont = new Font(DEFAULT_AUTO_EXPAND_BUTTON_FONT_NAME, DEFAULT_AUTO_EXPAND_BUTTON_FONT_SIZE);
                                }
                            }
                        }
                        catch { } // Catch any exceptions
                    }
                }
                return _textFont;
            }
        }

        private int _maxWidth;

        private int _padding;

        /// <summary>
        /// Default constructor for AutoExpandButton
        /// </summary>
        public AutoExpandButton()
            : base()
        {
        }

        /// <summary>
        /// Overloaded constructor for the AutoExpandButton
        /// </summary>
        /// <param name="maxWidth">Maximum width of the button</param>
        /// <param name="padding">Padding between button border and the text</param>
        public AutoExpandButton(int maxWidth, int padding)
        {
            MaxWidth = maxWidth;
            Padding = padding;
        }

        /// <summary>
        /// Gets or sets the maximum width of the button
        /// </summary>
        [ResCategory("WebControlCategoryLayout")]
        [NotifyParentProperty(true)]
        [DefaultValue(0)]
        public int MaxWidth
        {
            get
            {
                return _maxWidth;
            }

            set
            {
                // Negative values are ignored and the previous width is kept.
                if (value >= 0 && _maxWidth != value)
                {
                    _maxWidth = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the padding between the text and the border of the button
        /// </summary>
        [ResCategory("WebControlCategoryAppearance")]
        [DefaultValue(40)]
        [NotifyParentProperty(true)]
        public int Padding
        {
            get
            {
                return _padding;
            }

            set
            {
                // Negative values are ignored and the previous padding is kept. The field starts
                // at 0 even though DefaultValue says 40.
                if (value >= 0 && _padding != value)
                {
                    _padding = value;
                }
            }
        }

        /// <summary>
        /// Sets the button width from its text on the first request and renders the button.
        /// </summary>
        /// <param name="writer">
        /// The <see cref="HtmlTextWriter"/>
        /// instance to which the server control content is rendered.
        /// </param>
        protected override void Render(HtmlTextWriter writer)
        {     
            // Width is set only on the first request. Later postbacks render whatever Width was
            // kept from the first.
            if (!Page.IsPostBack)
            {
                SetButtonWidth();
            }        
            base.Render(writer);
        }

        private void SetButtonWidth()
        {
            try
            {
                // A MaxWidth of 0, the default, turns auto sizing off entirely.
                if (Graphics != null && TextFont != null && MaxWidth > 0)
                {
                    SizeF stringSize = Graphics.MeasureString(this.Text, TextFont);
                    // Width is the rounded text width plus padding. For example, a text width of
                    // 57.5 with padding 40 gives 58 + 40 = 98.
                    double btnWidth = Math.Round(stringSize.Width, MidpointRounding.AwayFromZero) + Padding;
                    // The width is applied only when it exceeds MaxWidth, so MaxWidth acts as a
                    // threshold and not as a cap.
                    if (btnWidth > MaxWidth)
                    {
                        Width = new Unit(btnWidth);
                    }
                }
            }
            catch { }
        }
    }
}
