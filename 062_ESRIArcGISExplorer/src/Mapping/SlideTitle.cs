using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using ESRI.ArcGISExplorer.Internal;

namespace ESRI.ArcGISExplorer.Mapping
{
    /// <summary>
    /// The text displayed at the beginning or end of a presentation.
    /// </summary>
    public sealed class SlideTitle
    {
        private uint _threadId;

        #region Threading

        [DllImport("kernel32.dll")]
        private static extern uint GetCurrentThreadId();

        /// <summary>
        /// Captures the creating thread so EntryPoint can reject access from other threads.
        /// </summary>
        private void OnConstruction()
        {
            _threadId = GetCurrentThreadId();
            ESRI.ArcGISExplorer.Internal.Environment.Init();
            ESRI.ArcGISExplorer.Internal.ComHelpers.CheckSTAThread();
        }

        private void EntryPoint()
        {
            if (GetCurrentThreadId() != _threadId)
            {
                // Zero means OnConstruction was skipped, which is reported as an internal error.
                if (_threadId == 0u)
                {
                    throw new InternalException("ThreadId is uninititialized, Check if the class been created with XO_CTOR");
                }
                ESRI.ArcGISExplorer.Internal.ComHelpers.ThrowThreadingExceptionForIllegalObjectAccess();
            }
        }

        #endregion

        #region Constructors
        /// <summary>
        /// Create a new slide title object.
        /// </summary>
        public SlideTitle()
        {
            OnConstruction();
            this.FontName = "Calibri";
            this.FontStyle = FontStyle.Bold;
            this.DisplayPosition = DisplayPosition.TopCenter;
            this.TextColor = Color.White;
            this.BackColor = Color.Black;
            this.Outline = 0;
            this.OutlineColor = Color.White;
            this.Transparency = 40;
            // These are the defaults used when XML omits an attribute. Transparency starts at 40
            // and Outline at 0, which means no outline.
            this.FontSize = 48f;
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// The text displayed in the slide title.
        /// </summary>
        public string Text { get; set; }

        /// <summary>
        /// The font name of the title's text.
        /// </summary>
        [InternalUseOnly, EditorBrowsable(EditorBrowsableState.Never)]
        public string FontName { get; set; }

        /// <summary>
        /// The font size of the title's text.
        /// </summary>
        [InternalUseOnly, EditorBrowsable(EditorBrowsableState.Never)]
        public float FontSize { get; set; }

        /// <summary>
        /// The style of the title's text.
        /// </summary>
        [InternalUseOnly, EditorBrowsable(EditorBrowsableState.Never)]
        public FontStyle FontStyle { get; set; }

        /// <summary>
        /// The Font of the title's text.
        /// </summary>
        [XmlIgnore]
        public Font Font
        {
            get
            {
                EntryPoint();
                // Builds a new Font on each read, so callers own it and should dispose it.
                return new Font(this.FontName, this.FontSize, this.FontStyle);
            }
            set
            {
                EntryPoint();
                // A null value throws NullReferenceException. Only name, size and style are kept;
                // other Font settings are dropped.
                this.FontName = value.Name;
                this.FontSize = value.Size;
                this.FontStyle = value.Style;
            }
        }
        /// <summary>
        /// Display outine around the title.  0 means no outline, any other value represents the thickness of the outline in pixels.
        /// </summary>
        [XmlAttribute]
        public float Outline { get; set; }

        /// <summary>
        /// The position of the title.
        /// </summary>
        [XmlAttribute]
        public DisplayPosition DisplayPosition { get; set; }

        /// <summary>
        /// The transparency level of the title.
        /// </summary>
        [XmlAttribute]
        public int Transparency { get; set; }

        /// <summary>
        /// The color of the title's text.
        /// </summary>
        [XmlIgnore]
        public Color TextColor { get; set; }

        /// <summary>
        /// The color of the title around the title's text.
        /// </summary>
        [XmlIgnore]
        public Color BackColor { get; set; }

        /// <summary>
        /// The color of the outline around the title's text.  This color will be ignored if Outline is 0.
        /// </summary>
        [XmlIgnore]
        public Color OutlineColor { get; set; }

        #endregion

        #region private methods
        private static string SaveColor(Color color)
        {
            if (color == Color.Transparent)
            {
                return "Transparent";
            }
            else
            {
                // Stored as eight uppercase hex digits of the ARGB value, for example opaque white
                // is FFFFFFFF. Named colors are saved by value, apart from Transparent.
                return string.Format("{0:X8}", color.ToArgb());
            }


        }

        /// <summary>
        /// Null, empty or unparsable strings give Color.Empty rather than throwing. "Transparent"
        /// maps back to the named color.
        /// </summary>
        private static Color LoadColor(string colorString)
        {
            if ((colorString != null) && (colorString.Length > 0))
            {
                if (colorString == "Transparent")
                {
                    return Color.Transparent;
                }
                else
                {
                    int color;
                    // Hex parsing into int accepts values above 7FFFFFFF, such as FF000000, as
                    // negative numbers, so colors round-trip with their alpha.
                    if (int.TryParse(colorString, System.Globalization.NumberStyles.HexNumber, null, out color))
                    {
                        return Color.FromArgb(color);
                    }
                }
            }
            return Color.Empty;
        }
        #endregion

        #region internal properties and methods

        /// <summary>
        /// The color of the title's text.
        /// </summary>
        [XmlAttribute(AttributeName = "TextColor"),
            InternalUseOnly, EditorBrowsable(EditorBrowsableState.Never)]
        public string XmlTextColor
        {
            get
            {
                EntryPoint();
                return SaveColor(this.TextColor);
            }
            set
            {
                EntryPoint();
                this.TextColor = SlideTitle.LoadColor(value);
            }
        }

        /// <summary>
        /// The color of the title around the title's text.
        /// </summary>

        [XmlAttribute(AttributeName = "BackColor"),
            InternalUseOnly, EditorBrowsable(EditorBrowsableState.Never)]
        public string XmlBackColor
        {
            get
            {
                EntryPoint();
                return SaveColor(this.BackColor);
            }
            set
            {
                EntryPoint();
                this.BackColor = SlideTitle.LoadColor(value);
            }
        }

        /// <summary>
        /// The color of the outline around the title's text.  This color will be ignored if Outline is 0.
        /// </summary>
        [XmlAttribute(AttributeName = "OutlineColor"),
            InternalUseOnly, EditorBrowsable(EditorBrowsableState.Never)]
        public string XmlOutlineColor
        {
            get
            {
                EntryPoint();
                return SaveColor(this.OutlineColor);
            }
            set
            {
                EntryPoint();
                this.OutlineColor = SlideTitle.LoadColor(value);
            }
        }

        /// <summary>
        /// Returns a copy of this slide title.
        /// </summary>
        public SlideTitle Clone()
        {
            // Shallow copy: it also copies _threadId, so the clone is tied to the same thread as
            // the original.
            SlideTitle title = MemberwiseClone() as SlideTitle;
            return title;
        }

        #endregion
    }
}
