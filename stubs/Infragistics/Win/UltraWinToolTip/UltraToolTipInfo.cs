// Stands in for the control suite's tooltip content (Infragistics.Win.UltraWinToolTip.UltraToolTipInfo).
namespace Infragistics.Win.UltraWinToolTip
{
    /// <summary>
    /// Holds a tooltip's text, title, icon and enabled flag; Text gives the formatted text with its
    /// tags stripped, or else the plain text, or else empty.
    /// </summary>
    public class UltraToolTipInfo
    {
        public UltraToolTipInfo()
        {
        }

        public UltraToolTipInfo(string strText, ToolTipImage eImage, string strTitle, DefaultableBoolean eEnabled)
        {
            ToolTipText = strText;
            ToolTipImage = eImage;
            ToolTipTitle = strTitle;
            Enabled = eEnabled;
        }

        public string ToolTipText { get; set; }

        /// <summary>
        /// Text with the suite's formatting tags; shown with the tags removed.
        /// </summary>
        public string ToolTipTextFormatted { get; set; }

        public string ToolTipTitle { get; set; }

        public ToolTipImage ToolTipImage { get; set; }

        public DefaultableBoolean Enabled { get; set; } = DefaultableBoolean.Default;

        internal string Text
        {
            get
            {
                if (!string.IsNullOrEmpty(ToolTipTextFormatted))
                    return System.Text.RegularExpressions.Regex.Replace(ToolTipTextFormatted, "<[^>]*>", string.Empty);
                return ToolTipText ?? string.Empty;
            }
        }
    }
}
