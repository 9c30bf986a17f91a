/*
 * Shows the second tip's picture. It picks the RTL folder when RTLHelper reports right-to-left and
 * LTR otherwise, then loads GettingStartedTip2.png from under the application base directory into
 * GettingStartedImage2.
 */
using ESRI.ArcGIS.Mapping.OfficeIntegration.Core;
using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Excel
{
    /// <summary>
    /// Interaction logic for TipView2.xaml
    /// </summary>
    public partial class TipView2 : UserControl
    {
   
        public TipView2()
        {
            InitializeComponent();

            //change the image's direction
            string imageDirection = "LTR";
            if (RTLHelper.Instance.FlowDirection == System.Windows.FlowDirection.RightToLeft)
            {
                imageDirection = "RTL";
            }

            // No separator is added after BaseDirectory, so the path relies on it ending with one;
            // C:\App\ and RTL give C:\App\images\GettingStarted\RTL\GettingStartedTip2.png.
            string newImage = string.Format(@"{0}images\GettingStarted\{1}\{2}", AppDomain.CurrentDomain.BaseDirectory, imageDirection, "GettingStartedTip2.png");
            // A missing file is skipped rather than throwing, so the image keeps whatever source
            // the XAML gave it.
            if (File.Exists(newImage))
            {
                Uri start_pic = new Uri(newImage, UriKind.RelativeOrAbsolute);
                GettingStartedImage2.Source = new BitmapImage(start_pic);
            }
        }
    }
}
