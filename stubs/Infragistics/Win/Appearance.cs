// Stands in for the control suite's appearance object (Infragistics.Win.Appearance): the colours and text
// trimming a control applies to one of its parts.
using System.Drawing;
using Infragistics.Shared;

namespace Infragistics.Win
{
    public class Appearance : SubObjectBase
    {
        public Color ForeColor { get; set; } = Color.Empty;

        public Color BackColor { get; set; } = Color.Empty;

        public Color BorderColor { get; set; } = Color.Empty;

        /// <summary>
        /// The second colour of a gradient background (BackGradientStyle).
        /// </summary>
        public Color BackColor2 { get; set; } = Color.Empty;

        public GradientStyle BackGradientStyle { get; set; } = GradientStyle.Default;

        public GradientAlignment BackGradientAlignment { get; set; } = GradientAlignment.Default;

        /// <summary>
        /// The designer's marker for resource-applied appearances; kept as set.
        /// </summary>
        public string ForceApplyResources { get; set; }

        public TextTrimming TextTrimming { get; set; } = TextTrimming.Default;

        public FontData FontData { get; } = new FontData();

        /// <summary>
        /// The image drawn beside the text (an Image).
        /// </summary>
        public object Image { get; set; }

        public VAlign TextVAlign { get; set; } = VAlign.Default;

        /// <summary>
        /// TextVAlign by name, as the designer writes it ("Top", "Middle", "Bottom").
        /// </summary>
        public string TextVAlignAsString
        {
            get { return TextVAlign.ToString(); }
            set { TextVAlign = (VAlign)System.Enum.Parse(typeof(VAlign), value, true); }
        }

        /// <summary>
        /// The framework content alignment for a control's text, from TextVAlign and the given horizontal part.
        /// </summary>
        internal System.Drawing.ContentAlignment ContentAlignment(System.Drawing.ContentAlignment eDefault)
        {
            switch (TextVAlign)
            {
                case VAlign.Top: return System.Drawing.ContentAlignment.TopLeft;
                case VAlign.Middle: return System.Drawing.ContentAlignment.MiddleLeft;
                case VAlign.Bottom: return System.Drawing.ContentAlignment.BottomLeft;
                default: return eDefault;
            }
        }

        /// <summary>
        /// The framework trimming this appearance asks for, used where a control draws its own text.
        /// </summary>
        internal System.Drawing.StringTrimming StringTrimming
        {
            get
            {
                switch (TextTrimming)
                {
                    case TextTrimming.None: return System.Drawing.StringTrimming.None;
                    case TextTrimming.Character: return System.Drawing.StringTrimming.Character;
                    case TextTrimming.Word: return System.Drawing.StringTrimming.Word;
                    case TextTrimming.EllipsisWord: return System.Drawing.StringTrimming.EllipsisWord;
                    case TextTrimming.EllipsisPath: return System.Drawing.StringTrimming.EllipsisPath;
                    default: return System.Drawing.StringTrimming.EllipsisCharacter;
                }
            }
        }

        /// <summary>
        /// The appearance holds no unmanaged resources; kept for callers that release it.
        /// </summary>
        public void Dispose()
        {
        }

        public VAlign ImageVAlign { get; set; } = VAlign.Default;

        public HAlign ImageHAlign { get; set; } = HAlign.Default;
    }
}
