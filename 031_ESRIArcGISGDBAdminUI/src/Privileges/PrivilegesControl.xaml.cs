/*
 * Code-behind for the privileges window, which hands each button to the PrivilegeViewModel in its
 * DataContext. Add gathers grantee names through a UserNameInput dialog seeded with the users
 * already listed. OK writes the changes and closes only if they all succeed. Apply writes the
 * changes and reloads from the database. Cancel closes without writing anything. Clicking a
 * check-box cell marks the model as changed, since ApplyChanges does nothing while HasChanges is
 * false.
 */
using System.Linq;

// <summary>
//     This class handles Add, Cancel, OK, Apply and CheckBox cell events.
//     
// </summary>

using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;


namespace ESRI.ArcGIS.GDBAdminUI.Privileges
{
	/// <summary>
	/// Interaction logic for PrivilegesControl.xaml
	/// </summary>
	public partial class PrivilegesControl : Window
	{
		public PrivilegesControl()
		{
			// Layout follows the reading direction of the current UI culture.
			if (System.Threading.Thread.CurrentThread.CurrentUICulture.TextInfo.IsRightToLeft)
				FlowDirection = System.Windows.FlowDirection.RightToLeft;
			else
				FlowDirection = System.Windows.FlowDirection.LeftToRight;
			InitializeComponent();
		}
		#region Event Handlers
		private void Add(object sender, RoutedEventArgs e)
		{
			// open grantee input dialog for getting new grantee names
			UserNameInput input = new UserNameInput();
			input.Owner = this;

			// prepare existing users
			System.Collections.Generic.HashSet<string> currentUsers = new System.Collections.Generic.HashSet<string>();
			foreach (string userName in (DataContext as PrivilegeViewModel).Privileges.Select(priv => priv.User))
				currentUsers.Add(userName);
			// The workspace and the names already in the grid are handed to the input dialog.
			input.Init((DataContext as PrivilegeViewModel).Workspace, currentUsers);

			bool? dialogResult = input.ShowDialog();
			if (dialogResult.HasValue && dialogResult.Value == true)
			{
				// The view model's Add skips a name that is already in the grid, so repeated names
				// are ignored.
				foreach (string user in input.NewUserRoles)
					(DataContext as PrivilegeViewModel).Add(user);
			}
			e.Handled = true;
		}

		private void OK(object sender, RoutedEventArgs e)
		{
			// ApplyChanges returns false when reading the current privileges fails or any grant or
			// revoke fails, and the window then stays open.
			if ((DataContext as PrivilegeViewModel).ApplyChanges(false))
				DialogResult = true;
			e.Handled = true;
		}

		private void Cancel(object sender, RoutedEventArgs e)
		{
			DialogResult = false;
			e.Handled = true;
		}

		private void Apply(object sender, RoutedEventArgs e)
		{
			// The wait cursor covers the database calls for applying and reloading, and it is
			// cleared afterwards.
			Mouse.OverrideCursor = Cursors.Wait;
			(DataContext as PrivilegeViewModel).ApplyChanges(true);
			Mouse.OverrideCursor = null;
			e.Handled = true;
		}

		private bool HasChanges()
		{
			return (DataContext as PrivilegeViewModel).HasChanges;
		}

		private void DataGridCell_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
		{
			DataGridCell cell = sender as DataGridCell;
			// Only check-box columns count as edits. HasChanges is set on any click there, even
			// one that leaves the box unchanged.
			if (cell.Column is DataGridCheckBoxColumn)
			{
				if (!cell.IsEditing)
				{
					// The cell is focused and selected before the grid itself handles the click.
					if (!cell.IsFocused)
						cell.Focus();
					if (!cell.IsSelected)
						cell.IsSelected = true;
				}
				(DataContext as PrivilegeViewModel).HasChanges = true;
			}
		}
		#endregion
	}
}
