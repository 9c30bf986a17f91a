using System.Windows;
using ESRI.ArcGIS.Geodatabase;
using System.Windows.Controls;

// <summary>
//      This class provides a dialog to confirm a version deletion operation
// </summary>

namespace ESRI.ArcGIS.GDBAdminUI.Privileges.VersionManager
{
	/// <summary>
	/// Interaction logic for VersionDeleteConfirmDialog.xaml
	/// </summary>
	public partial class VersionDeleteConfirmDialog : Window
	{
		public VersionDeleteConfirmDialog()
		{
			InitializeComponent();
		}

		private void AcceptWindow(object sender, RoutedEventArgs e)
		{
			DialogResult = true;
			// This calls Close after setting DialogResult; for a window shown modally, setting
			// DialogResult has already closed it.
			CloseWindow(sender, e);
		}

		private void CloseWindow(object sender, RoutedEventArgs e)
		{
			this.Close();
		}
	}
}
