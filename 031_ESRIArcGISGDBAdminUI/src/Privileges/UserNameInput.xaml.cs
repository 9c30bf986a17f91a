/*
 * Dialog for picking new grantees, keeping its data in a NewUserViewModel held in its DataContext.
 * Init must fill that model before the dialog is shown, and the caller reads NewUserRoles after
 * the dialog returns true. Clicking a column header sorts the user list by that column. Clicking
 * the same header again switches between ascending and descending order.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using ESRI.ArcGIS.Geodatabase;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

// <summary>
//     This class provides a new grantee dialog from which to add new names not on the privilege setting dialog.
//
// </summary>
namespace ESRI.ArcGIS.GDBAdminUI.Privileges
{
	/// <summary>
	/// Interaction logic for UserNameInput.xaml
	/// </summary>
	public partial class UserNameInput : Window
	{
		public UserNameInput()
		{
			if (System.Threading.Thread.CurrentThread.CurrentUICulture.TextInfo.IsRightToLeft)
				FlowDirection = System.Windows.FlowDirection.RightToLeft;
			else
				FlowDirection = System.Windows.FlowDirection.LeftToRight;
			InitializeComponent();
		}

		/// <summary>
		/// Reads straight from the view model; the caller uses it once ShowDialog has returned
		/// true.
		/// </summary>
		public IEnumerable<string> NewUserRoles
		{
			get { return (this.DataContext as NewUserViewModel).NewUserRoles; }
		}

		public void Init(IWorkspace workspace, HashSet<string> currentUsers)
		{
			(this.DataContext as NewUserViewModel).Init(workspace, currentUsers);
		}

		private void OK(object sender, RoutedEventArgs e)
		{
			DialogResult = true;
		}

		private void Cancel(object sender, RoutedEventArgs e)
		{
			DialogResult = false;
		}

		/// <summary>
		/// These are kept between clicks so that a second click on the same header reverses the
		/// sort.
		/// </summary>
		GridViewColumnHeader _lastHeaderClicked = null;
		ListSortDirection _lastDirection = ListSortDirection.Ascending;

		private void GranteeListHeaderClicked(object sender, RoutedEventArgs e)
		{
			GridViewColumnHeader clickedHeader = e.OriginalSource as GridViewColumnHeader;
			// Padding headers fill the space past the last column and stand for no data column, so
			// clicks on them are ignored.
			if (clickedHeader != null && clickedHeader.Role != GridViewColumnHeaderRole.Padding)
			{
                if (string.IsNullOrEmpty(clickedHeader.Column.Header as string))
                    return; // no header to sort by

				ListSortDirection direction;
				// For example, the first click on a header sorts ascending and a second click on
				// it sorts descending. A click on a different header then starts that column
				// ascending again.
				if (clickedHeader != _lastHeaderClicked)
				{
					direction = ListSortDirection.Ascending;
				}
				else
				{
					if (_lastDirection == ListSortDirection.Ascending)
					{
						direction = ListSortDirection.Descending;
					}
					else
					{
						direction = ListSortDirection.Ascending;
					}
				}

				// Sorting the default view reorders only what the list shows, and UserList itself
				// is left unchanged.
				ICollectionView dataView = CollectionViewSource.GetDefaultView((this.DataContext as NewUserViewModel).UserList);

				// Clearing first leaves a single sort key, the column clicked last.
				dataView.SortDescriptions.Clear();
				// The header text is used as the property name to sort by, so each sortable
				// column's header must match a property of the items in UserList.
				SortDescription sortDescription = new SortDescription(clickedHeader.Column.Header as string, direction);
				dataView.SortDescriptions.Add(sortDescription);
				dataView.Refresh();

				_lastHeaderClicked = clickedHeader;
				_lastDirection = direction;
			}
		}
	}
}
