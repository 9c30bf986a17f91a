using System.Windows;
using System.Windows.Controls;

namespace ESRI.ArcGIS.Mobile.Client.Controls
{
    /// <summary>
    /// The tablet map's info bar: one line of text (e.g. the GPS state) its controller sets,
    /// shown while it has text.
    /// </summary>
    public class InfoWidget : TextBlock
    {
        public InfoWidget()
        {
            Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Shows the text; empty text hides the bar.
        /// </summary>
        public void ShowInfo(string text)
        {
            Text = text ?? string.Empty;
            Visibility = string.IsNullOrEmpty(text) ? Visibility.Collapsed : Visibility.Visible;
        }

        public void HideInfo()
        {
            Visibility = Visibility.Collapsed;
        }
    }
}
