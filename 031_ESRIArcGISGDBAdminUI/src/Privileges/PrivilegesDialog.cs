using ESRI.ArcGIS.Geodatabase;
using System;
using System.Runtime.InteropServices;
using System.Windows;

// <summary>
//    This class handles privilege settings. It opens the database privilege management
//    dialog for a dataset. 
// </summary>


#region IPrivilegesDialog
namespace ESRI.ArcGIS.GDBAdminUI.Privileges
{
	[Guid("E87A524C-7EFC-4ef5-A93A-99718260A955")]
	[ComVisible(true)]
	[ClassInterface(ClassInterfaceType.None)]
	[ProgId("ESRI.ArcGIS.GeodatabaseUI.PrivilegesDialog")]
	public class PrivilegesDialog : GeoDatabaseUI.IPrivilegesDialog
	{
		public void DoModal(IDatasetName dataset)
		{
			PrivilegesControl prvControl = new PrivilegesControl();
			// When Init fails the window is never shown, and the user gets an error box instead.
			if (!(prvControl.DataContext as PrivilegeViewModel).Init(dataset))
			{
				MessageBox.Show(Properties.Resources.NO_PRIVILEGE_OBJECTS, Properties.Resources.PRIVILEGES, MessageBoxButton.OK, MessageBoxImage.Error);
				return;
			}

			// set the dialog's owner to the main window of the current process.
			System.Windows.Interop.WindowInteropHelper parentWindow = new System.Windows.Interop.WindowInteropHelper(prvControl);
			// Owning the WPF window by the host process's main window keeps it in front of the
			// host and centres it there. A zero handle leaves it without an owner.
			IntPtr intPtrHwnd = System.Diagnostics.Process.GetCurrentProcess().MainWindowHandle;			
			parentWindow.Owner = intPtrHwnd;

			// UI thread will be shared
			prvControl.ShowDialog();
		}
	}
	#endregion
}
