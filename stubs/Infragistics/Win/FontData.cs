// Stands in for the control suite's font settings of an appearance (Infragistics.Win.FontData).
namespace Infragistics.Win
{
    public class FontData
    {
        public DefaultableBoolean Bold { get; set; } = DefaultableBoolean.Default;

        public DefaultableBoolean Italic { get; set; } = DefaultableBoolean.Default;

        public DefaultableBoolean Underline { get; set; } = DefaultableBoolean.Default;

        public string Name { get; set; }

        public float SizeInPoints { get; set; }

        /// <summary>
        /// The font these settings make of a base font.
        /// </summary>
        internal System.Drawing.Font Apply(System.Drawing.Font oBase)
        {
            if (oBase == null)
                return null;
            System.Drawing.FontStyle eStyle = oBase.Style;
            if (Bold != DefaultableBoolean.Default)
                eStyle = Bold == DefaultableBoolean.True ? eStyle | System.Drawing.FontStyle.Bold : eStyle & ~System.Drawing.FontStyle.Bold;
            if (Italic != DefaultableBoolean.Default)
                eStyle = Italic == DefaultableBoolean.True ? eStyle | System.Drawing.FontStyle.Italic : eStyle & ~System.Drawing.FontStyle.Italic;
            if (Underline != DefaultableBoolean.Default)
                eStyle = Underline == DefaultableBoolean.True ? eStyle | System.Drawing.FontStyle.Underline : eStyle & ~System.Drawing.FontStyle.Underline;
            return new System.Drawing.Font(string.IsNullOrEmpty(Name) ? oBase.FontFamily.Name : Name, SizeInPoints > 0 ? SizeInPoints : oBase.SizeInPoints, eStyle);
        }
    }
}
