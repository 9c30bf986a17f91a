/*
 * Fixed-size confirmation window that takes a System.Drawing bitmap from its caller and, once
 * loaded, shows it as the window icon. OK sets DialogResult to true and closes, while Cancel
 * closes without setting it.
 */
using ESRI.ArcGISExplorer.MapCenter.Properties;
using System.Drawing;
using System.Windows.Media.Imaging;
using System.IO;
using System.Drawing.Imaging;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using System.Windows.Markup;
using ESRI.ArcGISExplorer.Application;

namespace ESRI.ArcGISExplorer.MapCenter
{
    /// <summary>
    /// Summary description for ImageDialog.
    /// </summary>
    
    public partial class ImageDialog : System.Windows.Window, System.Windows.Markup.IComponentConnector
    {
        /// <summary>
        /// Bitmap passed to the constructor; in this code it is read only when Loaded fires, to
        /// build the icon.
        /// </summary>
        Bitmap _bmp;
        public ImageDialog(Bitmap bmp)
        {
            InitializeComponent();
            _bmp = bmp;
            this.FlowDirection = MapCenterEnvironment.FlowDirection;
            ResizeMode = ResizeMode.NoResize;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;
            this.Loaded += new RoutedEventHandler(ImageDialog_Loaded);
        }

        void ImageDialog_Loaded(object sender, RoutedEventArgs e)
        {
            MemoryStream mms = new MemoryStream();
            _bmp.Save(mms, ImageFormat.Png);
            // Rewind the PNG stream so that BitmapFrame.Create decodes from its first byte.
            mms.Seek(0, SeekOrigin.Begin);
            Icon = BitmapFrame.Create(mms);
        }
        private void OnCancelClick(object sender, RoutedEventArgs e)
        {
            Close();
        } 
        private void OnOkClick(object sender, RoutedEventArgs e)
        {
           DialogResult = true;
           this.Close();           
        }
    }
}
