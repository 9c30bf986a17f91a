/*
 * Loads the first tip's picture into GettingStartedImage1, always from the LTR folder whatever the
 * flow direction. If the file is missing, the image is left unset.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Excel
{
    /// <summary>
    /// Interaction logic for TipView1.xaml
    /// </summary>
    public partial class TipView1 : UserControl
    {
   
        public TipView1()
        {
            InitializeComponent();
            // With a base directory of C:\App\, this yields
            // C:\App\images\GettingStarted\LTR\GettingStartedTip1.png.
            string newImage = string.Format(@"{0}images\GettingStarted\{1}\{2}", AppDomain.CurrentDomain.BaseDirectory, "LTR", "GettingStartedTip1.png");
            if (File.Exists(newImage))
            {
                Uri start_pic = new Uri(newImage, UriKind.RelativeOrAbsolute);
                GettingStartedImage1.Source = new BitmapImage(start_pic);
            }
        }
    }
}
