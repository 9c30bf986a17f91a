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

        public TextTrimming TextTrimming { get; set; } = TextTrimming.Default;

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
    }
}
