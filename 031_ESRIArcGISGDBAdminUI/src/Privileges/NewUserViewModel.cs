/*
 * Gathers grantee names to add from two sources: names typed into UserText and grantees checked in
 * UserList. Init fills UserList from the workspace's database grantees. It then sorts the list's
 * default view by name and sets HasUserList so a binding can show or hide the list. NewUserRoles
 * later merges both sources into one set of names.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geodatabase;
using System;
using System.Collections.ObjectModel;
using System.Windows.Data;
using System.ComponentModel;

namespace ESRI.ArcGIS.GDBAdminUI.Privileges
{
    class NewUserViewModel : DependencyObject
    {
        public ObservableCollection<NewUserModel> UserList { get; private set; }

        /// <summary>
        /// The property is registered as "HasUserList", matching its wrapper, so bindings must use
        /// that name and not the field's name.
        /// </summary>
        public static readonly DependencyProperty SupportsUserListProperty = DependencyProperty.Register("HasUserList", typeof(bool), typeof(NewUserViewModel), new UIPropertyMetadata(false));
        public bool HasUserList
        {
            get { return (bool)GetValue(SupportsUserListProperty); }
            set { SetValue(SupportsUserListProperty, value); }
        }

        public static readonly DependencyProperty UserTextProperty = DependencyProperty.Register("UserText", typeof(string), typeof(NewUserViewModel), new UIPropertyMetadata(""));
        public string UserText
        {
            get { return (string)GetValue(UserTextProperty); }
            set { SetValue(UserTextProperty, value); }
        }

        public NewUserViewModel()
        {
            UserList = new ObservableCollection<NewUserModel>();
        }

        public IEnumerable<string> NewUserRoles
        {
            get
            {
                // Example: "a, b;;c " gives a, b and c, with empty pieces dropped and names
                // trimmed. Union then removes duplicates between typed and checked names using
                // case-sensitive comparison, so "bob" and "BOB" both stay.
                var textUsers = UserText.Split(',', ';').Where(name => name.Trim() != "").Select(name => name.Trim());
                var listUsers = UserList.Where(user => user.AddUser).Select(user => user.GrantName);

                return textUsers.Union(listUsers);
            }
        }

        public void Init(IWorkspace workspace, HashSet<string> currentUsers)
        {
            try
            {
                var sql = workspace as IWorkspaceSQLPrivilegeImpl;
                var granteeInfos = sql.DatabaseGrantees;
                var nextgrantee = granteeInfos.Next();
                while (nextgrantee != null)
                {
                    UserList.Add(new NewUserModel(nextgrantee));
                    // Each grantee COM object is released once the model has copied its name, type
                    // and prefix, and the enumerator is released after the loop.
                    Marshal.ReleaseComObject(nextgrantee);
                    nextgrantee = granteeInfos.Next();
                }
                Marshal.ReleaseComObject(granteeInfos);
            }
            catch (COMException e)
            {
                // After the error is shown, the code still runs on. UserList keeps any grantees
                // added before the exception, and HasUserList reflects that count.
                MessageBox.Show(e.Message, Properties.Resources.USERROLE, MessageBoxButton.OK, MessageBoxImage.Error);
            }

            var view = CollectionViewSource.GetDefaultView(UserList);
            // The sort applies to the default collection view, which a list bound directly to
            // UserList displays. UserList itself keeps the enumeration order.
            view.SortDescriptions.Add(new SortDescription("Name", ListSortDirection.Ascending));
            HasUserList = UserList.Count > 0;
        }
    }
}
