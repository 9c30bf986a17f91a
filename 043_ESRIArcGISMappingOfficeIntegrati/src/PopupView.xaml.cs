/*
 * Code-behind for the popup: it binds the given view model as the data context and opens clicked
 * images and hyperlinks in whatever program the system associates with their address.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using System.Diagnostics;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
	public partial class PopupView : UserControl
	{
		public PopupView(PopupViewModel viewModel)
		{
            // DataContext is set before InitializeComponent, so bindings created from the markup
            // already see the view model.
            this.DataContext = viewModel;
			InitializeComponent();
        }

        void Image_MouseUp(object sender, MouseButtonEventArgs e)
        {
            Image img = sender as Image;
            if (img != null)
            {
                BitmapImage source;
                if ((source = img.Source as BitmapImage) != null)
                {
                    // The address the bitmap was loaded from is opened, not the displayed pixels.
                    OpenLinkInExternalApplication(source.UriSource.ToString());
                }
            }
        }

        void Hyperlink_MouseUp(object sender, MouseButtonEventArgs e)
        {
            TextBlock hyperlink = sender as TextBlock;
            if (hyperlink != null)
            {
                OpenLinkInExternalApplication(hyperlink.Text);
            }
        }

        void OpenLinkInExternalApplication(string uri)
        {
            try
            {
                // Process.Start hands the address to the shell; any failure shows a message box
                // instead of propagating.
                Process.Start(uri);
            }
            catch
            {
                MessageBox.Show("Could not open " + uri, "Failed", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }


    }
}
