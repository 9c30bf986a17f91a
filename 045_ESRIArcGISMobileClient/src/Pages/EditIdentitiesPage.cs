/*
 * Shows the project's identities in a full-page list and lets the user add or delete one. Each
 * activation refills the list from the project's identity manager, and queries the manager first
 * if it holds none. The add item moves to a new add page. The delete item asks for a yes/no
 * confirmation, removes the selected identity and refills the list. List positions are used
 * directly as manager indices, so the list is rebuilt after every change the page makes to the
 * manager.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ESRI.ArcGIS.Mobile.Client.Dialogs;

namespace ESRI.ArcGIS.Mobile.Client.Pages
{
    /// <summary>
    /// Lists the project's identities; the user can add one or delete the selected one.
    /// </summary>
    internal class EditIdentitiesPage : Page
    {
        private readonly ListBox _listBox;
        private readonly MenuItem _addMenuItem;
        private readonly MenuItem _deleteMenuItem;

        internal EditIdentitiesPage()
        {
            TitleBar.Text = Properties.Resources.Identity;
            _listBox = new ListBox();
            _listBox.Dock = DockStyle.Fill;
            _listBox.IntegralHeight = false;
            Controls.Add(_listBox);
            _listBox.BringToFront();

            RightSoftKey.Text = Properties.Resources.Menu;
            _addMenuItem = new MenuItem(Properties.Resources.AddIdentity, AddMenuItemClick);
            _deleteMenuItem = new MenuItem(Properties.Resources.Delete, DeleteMenuItemClick);
            RightMenuItems.Add(_addMenuItem);
            RightMenuItems.Add(_deleteMenuItem);
        }

        protected override void OnActivated(EventArgs e)
        {
            // The list is rebuilt on each activation, so it shows the manager's current contents
            // whenever the page is activated.
            FillList();
            base.OnActivated(e);
        }

        private void FillList()
        {
            IIdentityManager manager = MobileApplication.Current.Project.IdentityManager;
            // An empty manager is queried before listing. If the query still yields none, the list
            // stays empty and Delete is disabled.
            if (manager.Count == 0)
                manager.QueryIdentities();
            List<string> names = new List<string>();
            for (int i = 0; i < manager.Count; i++)
                names.Add(string.Format("{0} ({1})", manager[i].DisplayName, manager[i].UniqueID));
            _listBox.DataSource = names;
            _deleteMenuItem.Enabled = names.Count > 0;
        }

        private void AddMenuItemClick(object sender, EventArgs e)
        {
            MobileApplication.Current.Transition(new AddIdentityPage(), true);
        }

        private void DeleteMenuItemClick(object sender, EventArgs e)
        {
            int index = _listBox.SelectedIndex;
            IIdentityManager manager = MobileApplication.Current.Project.IdentityManager;
            // The list selection is used as the manager index. With no selection (-1), or an index
            // at or past the manager's count, nothing happens.
            if (index < 0 || index >= manager.Count)
                return;
            if (MessageDialog.Show(manager[index].DisplayName, Properties.Resources.Delete, MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            manager.Remove(manager[index]);
            FillList();
        }
    }
}
