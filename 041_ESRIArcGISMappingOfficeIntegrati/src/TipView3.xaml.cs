/*
 * Loads the third tip's picture into GettingStartedImage3. The image folder follows RTLHelper's
 * flow direction, RTL for right-to-left and LTR for anything else, and sits under the application
 * base directory.
 */
using ESRI.ArcGIS.Mapping.OfficeIntegration.Core;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using System.IO;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Excel
{
    /// <summary>
    /// Interaction logic for TipView3.xaml
    /// </summary>
    public partial class TipView3 : UserControl
    {
    
        public TipView3()
        {
            InitializeComponent();

            //change the image's direction
            string imageDirection = "LTR";
            if (RTLHelper.Instance.FlowDirection == System.Windows.FlowDirection.RightToLeft)
            {
                imageDirection = "RTL";
            }

            // For base directory C:\App\ in a left-to-right UI, the path is
            // C:\App\images\GettingStarted\LTR\GettingStartedTip3.png.
            string newImage = string.Format(@"{0}images\GettingStarted\{1}\{2}", AppDomain.CurrentDomain.BaseDirectory, imageDirection, "GettingStartedTip3.png");
            // If the file is absent, the constructor finishes without setting a source and without
            // raising an error.
            if (File.Exists(newImage))
            {
                Uri start_pic = new Uri(newImage, UriKind.RelativeOrAbsolute);
                GettingStartedImage3.Source = new BitmapImage(start_pic);
            }
        }
    }
}
