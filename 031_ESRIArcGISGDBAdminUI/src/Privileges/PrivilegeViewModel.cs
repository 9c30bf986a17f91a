using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows;

using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.GDBAdminUI.Privileges
{
	#region Privilege Dialog view model class
	/// <summary>
	/// This is the grid's data source. It holds rows for the dataset's grantees and turns the
	/// edited rows into grant and revoke calls.
	/// </summary>
	class PrivilegeViewModel : DependencyObject
	{
		#region Properties and Data Members 
		// datasource of the datagrid
		ObservableCollection<Privilege> m_privileges = new ObservableCollection<Privilege>();

		public ObservableCollection<Privilege> Privileges
		{
			get { return m_privileges; }
		}

		// Check if any checkbox is checked after initialization.
		public bool HasChanges
		{
			get { return (bool)GetValue(HasChangesProperty); }
			set { SetValue(HasChangesProperty, value); }
		}

		public static readonly DependencyProperty HasChangesProperty =
			DependencyProperty.Register("HasChanges", typeof(bool), typeof(PrivilegeViewModel), new UIPropertyMetadata(false));

		// The current dataset's name
		public string DatasetName
		{
			get { return (string)GetValue(DatasetNameProperty); }
			private set { SetValue(DatasetNameProperty, value); }
		}

		IDatasetName _dataset;
		bool _isVersioned;
		bool _isView;

		public static readonly DependencyProperty DatasetNameProperty =
			DependencyProperty.Register("DatasetName", typeof(string), typeof(PrivilegeViewModel), new UIPropertyMetadata(""));

		// Workspace of the current dataset being opened
		public IWorkspace Workspace
		{
			get
			{
				try
				{
					// This opens the workspace on each access. It returns null when the open fails
					// with a COM error.
					return (_dataset.WorkspaceName as IName).Open() as IWorkspace;
				}
				catch (COMException)
				{
					return null;
				}
			}
		}
		#endregion

		#region Methods
		// Initialize the view-model with the current dataset
		public bool Init(IDatasetName dataset)
		{
			_dataset = dataset;
			DatasetName = dataset.Name;
			// _isView is not reset here, so it is left as it was when the dataset is not a table
			// or not an SDE workspace.
			_isVersioned = false;
			try
			{
				IFeatureWorkspaceManage3 fwm = (dataset.WorkspaceName as IName).Open() as IFeatureWorkspaceManage3;
				if (fwm != null)
				{
					// The versioned and view flags go into every Privilege row and may limit which
					// rights it offers.
					_isVersioned = fwm.IsRegisteredAsVersioned(dataset as IName);
					if (dataset is ITableName)
					{
						ISdeWorkspaceImpl sws = fwm as ISdeWorkspaceImpl;
						if (sws != null)
						{
							_isView = sws.IsView(DatasetName);
							// Each COM reference is released once it is used so the workspace
							// connection is not held open.
							Marshal.ReleaseComObject(sws);
						}
					}
					Marshal.ReleaseComObject(fwm);
				}
			}
			catch (COMException ex)
			{
				MessageBox.Show(ex.Message, Properties.Resources.PRIVILEGES, MessageBoxButton.OK, MessageBoxImage.Error);
				return false;
			}
			// Init succeeds only when the privilege list also loads.
			return Refresh();
		}

		// Add a new grantee with the permission set being set as default
		public void Add(string name)
		{
			// Names are matched exactly, so a name that differs only in case is still added.
			if (this.Privileges.Where(priv => priv.User == name).Count() > 0)
				return;// do not add duplicate
			Privilege privilege = new Privilege(name, _isVersioned, _isView);
			// A new grantee starts with Select only; nothing reaches the database until the
			// changes are applied.
			privilege.Select = true;
			m_privileges.Add(privilege);
			HasChanges = true;
		}

		// load privilege data from the database
		public bool Refresh()
		{
			// The grid is cleared first, so after a failure it stays empty or holds only part of
			// the list.
			m_privileges.Clear();

			bool succeeded = true;
			try
			{
				IWorkspaceSQLPrivilegeImpl ws = (_dataset.WorkspaceName as IName).Open() as IWorkspaceSQLPrivilegeImpl;
				IEnumBSTR users; ILongArray privileges;
				ws.GetSQLUsersWithPrivileges(_dataset, out users, out privileges);
				int i = 0;
				if (users != null && privileges != null)
				{
					succeeded = true;
					// add users to the list, which is automatically bound to the datasource
					string user = users.Next();
					while (user != null)
					{
						// The users and the privilege array run in parallel: the i-th name goes
						// with the i-th privilege bitmask.
						m_privileges.Add(new Privilege(user, privileges.get_Element(i), _isVersioned, _isView));
						++i;
						user = users.Next();
					}
				}
				else
				{
					succeeded = false;
				}
				Marshal.ReleaseComObject(ws);
			}
			catch (COMException ex)
			{
				MessageBox.Show(ex.Message, Properties.Resources.PRIVILEGES, MessageBoxButton.OK, MessageBoxImage.Error);
				succeeded = false;
			}

			return succeeded;
		}

		// Contact database to update the privileges for each modified grantee.
		// This method will try to Grant privileges to each grantee seaparately.
		// In other words, you will see as many dialogs as there are grantees with
		// privilege problem.
		// Revoke and Grant actions must be executed separtely under Gdb Administration API 
		public bool ApplyChanges(bool refresh)
		{
			// When nothing was edited there is no database call, and the result counts as success.
			if (!HasChanges)
				return true; // do nothing
			IWorkspaceSQLPrivilegeImpl ws;
			// keep current privilege settings in a lookup table
			Dictionary<string, Privilege> oldPriv = new Dictionary<string, Privilege>();
			try
			{
				ws = (_dataset.WorkspaceName as IName).Open() as IWorkspaceSQLPrivilegeImpl;
				IEnumBSTR users; ILongArray privileges;
				// The current rights are read again from the database, not taken from the grid.
				// That way the diff is against the live state, even if another session changed it.
				ws.GetSQLUsersWithPrivileges(_dataset, out users, out privileges);
				int i = 0;
				string user = users.Next();
				while (user != null)
				{
					// A user name repeated in the enumeration would make Dictionary.Add throw, and
					// only COM errors are caught here.
					oldPriv.Add(user, new Privilege(user, privileges.get_Element(i), _isVersioned, _isView));
					++i;
					user = users.Next();
				}
			}
			catch (COMException ex)
			{
				MessageBox.Show(ex.Message, Properties.Resources.PRIVILEGES, MessageBoxButton.OK, MessageBoxImage.Error);
				return false;
			}

			// 2 kinds of updates: updating existing users, adding new users
			bool hasFailues = false;
			foreach (Privilege privilege in m_privileges)
			{
				if (privilege.IsChanged)
				{
					long grant = 0L;
					long revoke = 0L;
					// Each right that differs goes into the grant mask or the revoke mask. For
					// example, old {Select, Insert} and new {Select, Update} give grant = Update
					// and revoke = Insert.
					if (oldPriv.ContainsKey(privilege.User))
					{
						Privilege oldP = oldPriv[privilege.User];
						// edit mode
						if (oldP.Select != privilege.Select)
						{
							if (privilege.Select)
								grant |= (long)esriSQLPrivilege.esriSelectPrivilege;
							else
								revoke |= (long)esriSQLPrivilege.esriSelectPrivilege;
						}
						if (oldP.Insert != privilege.Insert)
						{
							if (privilege.Insert)
								grant |= (long)esriSQLPrivilege.esriInsertPrivilege;
							else
								revoke |= (long)esriSQLPrivilege.esriInsertPrivilege;
						}
						if (oldP.Update != privilege.Update)
						{
							if (privilege.Update)
								grant |= (long)esriSQLPrivilege.esriUpdatePrivilege;
							else
								revoke |= (long)esriSQLPrivilege.esriUpdatePrivilege;
						}
						if (oldP.Delete != privilege.Delete)
						{
							if (privilege.Delete)
								grant |= (long)esriSQLPrivilege.esriDeletePrivilege;
							else
								revoke |= (long)esriSQLPrivilege.esriDeletePrivilege;
						}
					}
					else
					{
						// new user
						if (privilege.Select)
							grant |= (long)esriSQLPrivilege.esriSelectPrivilege;
						if (privilege.Insert)
							grant |= (long)esriSQLPrivilege.esriInsertPrivilege;
						if (privilege.Update)
							grant |= (long)esriSQLPrivilege.esriUpdatePrivilege;
						if (privilege.Delete)
							grant |= (long)esriSQLPrivilege.esriDeletePrivilege;
					}

					// Grant and revoke are separate calls. If Grant fails, Revoke is skipped for
					// that user, and the loop goes on with the next user.
					try
					{
						// grant
						if (grant != 0L)
							ws.Grant(_dataset, privilege.User, grant, true);
						// revoke
						if (revoke != 0L)
							ws.Revoke(_dataset, privilege.User, revoke);
					}
					catch (Exception ex)
					{
						hasFailues = true;
						MessageBox.Show(ex.Message, Properties.Resources.PRIVILEGES, MessageBoxButton.OK, MessageBoxImage.Error);
					}
				}
			}
			// HasChanges is cleared even after failures; the reload that follows shows which
			// rights actually took effect.
			HasChanges = false;
			if (refresh || hasFailues)
				Refresh();
			return !hasFailues;
		}
		#endregion
	}
	#endregion
}
