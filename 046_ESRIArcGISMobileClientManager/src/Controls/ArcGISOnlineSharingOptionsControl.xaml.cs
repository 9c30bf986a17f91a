/*
 * Lets a user choose how a project package item is shared, with groups and with everyone, and
 * writes that choice back through the package. Initialize loads the current user's groups from
 * ProjectPackage into ViewGroups, sets the two check boxes and records a text snapshot of the
 * access level plus the group collection. The click handlers recompute state and compare a fresh
 * snapshot with that one to set SomethingToSave. Save turns the group selections into sharing and
 * non-sharing strings and hands them, with a public flag, to the package. Initialize must run
 * after ProjectPackage is set and before any click, since the handlers read ViewGroups and the
 * snapshot.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

using ESRI.ArcGIS.Mobile.ClientManager.Models;
using ESRI.ArcGIS.Mobile.ClientManager.Properties;
using GroupItem = ESRI.ArcGIS.Mobile.ClientManager.Models.GroupItem;

namespace ESRI.ArcGIS.Mobile.ClientManager.Controls
{
    public partial class ArcGISOnlineSharingOptionsControl : UserControl
    {
        /// <summary>
        /// Registered under the name "ViewGroups", which matches the wrapper property below rather
        /// than this field's name.
        /// </summary>
        public static readonly DependencyProperty GroupsProperty =
            DependencyProperty.Register("ViewGroups", typeof(ViewGroupCollection), typeof(ArcGISOnlineSharingOptionsControl));
        public static readonly DependencyProperty ProjectPackageProperty =
            DependencyProperty.Register("ProjectPackage", typeof(ArcGISOnlineProjectPackage), typeof(ArcGISOnlineSharingOptionsControl));
        public static readonly DependencyProperty SomethingToSaveProperty =
            DependencyProperty.Register("SomethingToSave", typeof(bool), typeof(ArcGISOnlineSharingOptionsControl));
        
        /// <summary>
        /// Derived from the check boxes: Public wins over Shared, which wins over Private.
        /// </summary>
        AccessLevel m_accessLevel;
         
        /// <summary>
        /// Set at the end of Initialize and only compared afterwards, never updated, so it always
        /// reflects the state as first loaded.
        /// </summary>
        string m_SourceState;

        public ViewGroupCollection ViewGroups
        {
            get { return (ViewGroupCollection)GetValue(GroupsProperty); }
            set { SetValue(GroupsProperty, value); }
        }
        public ArcGISOnlineProjectPackage ProjectPackage
        {
            get { return (ArcGISOnlineProjectPackage)GetValue(ProjectPackageProperty); }
            set { SetValue(ProjectPackageProperty, value); }
        }
        /// <summary>
        /// True whenever the current state string differs from the snapshot, so toggling back to
        /// the initial choices sets it false again.
        /// </summary>
        public bool SomethingToSave
        {
            get { return (bool)GetValue(SomethingToSaveProperty); }
            set { SetValue(SomethingToSaveProperty, value); }
        }

        public ArcGISOnlineSharingOptionsControl()
        {
            InitializeComponent();
        }
        public void Initialize()
        {
            // Without a package nothing is loaded: ViewGroups keeps its previous value and the
            // snapshot stays unset.
            if (ProjectPackage == null) return;
            List<GroupItem> groups = new List<GroupItem>();
            ViewGroups = new ViewGroupCollection();
            m_accessLevel = AccessLevel.Private;

            List<string> ids = new List<string>();
            //Get the groups of the current user.
            try
            {
                // On failure the error is logged and shown, and the host window closes, so no
                // partial group list is displayed.
                ProjectPackage.GetUsersGroups(ref groups);
            }
            catch (Exception ex)
            {
                Utility.LogEvent(ex, System.Diagnostics.EventLogEntryType.Error);
                MessageBox.Show(Window.GetWindow(this), ex.Message, Properties.Resources.SaveErrorCaption, MessageBoxButton.OK, MessageBoxImage.Error);
                Window.GetWindow(this).Close();
                return;
            }
           // The group box starts unchecked and the loop turns it on only if a loaded group is
           // marked for sharing.
           ShareWithGroupsCheck.IsChecked = false;
            foreach (GroupItem g in groups)
            {
               
                ViewGroupItem item = new ViewGroupItem();
                item.Title = g.Title;
                item.ID = g.ID;
                
                item.IsSelectedForSharing=ids.Contains(g.ID);
                if (item.IsSelectedForSharing)
                {
                    ShareWithGroupsCheck.IsChecked = true;
                }
                ViewGroups.GroupCollection.Add(item);
            }
            // Only Public checks the everyone box; Shared leaves it unchecked and relies on the
            // group box set by the loop.
            switch (m_accessLevel)
            {
                case AccessLevel.Private:
                    ShareWithEveryoneCheck.IsChecked = false;
                    break;
                case AccessLevel.Shared:

                    ShareWithEveryoneCheck.IsChecked = false;
                    break;
                case AccessLevel.Public:
                    ShareWithEveryoneCheck.IsChecked = true;
                    break;
            }
            // The change check depends on ViewGroups.ToString() reflecting the selections;
            // UpdateSomethingToSave rebuilds the same format, so both must stay identical.
            m_SourceState = m_accessLevel.ToString() + " " + ViewGroups.ToString();
        }

        private void On_Share_Click(object sender, RoutedEventArgs e)
        {
            // Starts from Private each time so clearing both boxes falls back to it; groups plus
            // everyone gives Public, groups alone gives Shared.
            m_accessLevel = AccessLevel.Private;
            // IsChecked is a nullable bool, so an indeterminate box counts as unchecked.
            if (ShareWithGroupsCheck.IsChecked!=null && ShareWithGroupsCheck.IsChecked==true)
            {
                m_accessLevel = AccessLevel.Shared;
            }
               
               
            if (ShareWithEveryoneCheck.IsChecked != null && ShareWithEveryoneCheck.IsChecked == true)
            {
                m_accessLevel = AccessLevel.Public;
            }
            
            UpdateSomethingToSave();
        }
        void UpdateSomethingToSave()
        {
            string sourceState=m_accessLevel.ToString() + " " + ViewGroups.ToString();
            // For example, a snapshot beginning "Private" against a current state beginning
            // "Shared" differs, so SomethingToSave becomes true.
            SomethingToSave = (String.Equals(m_SourceState, sourceState) == false);
        }
        public void Save(string folderId, string itemId)
        {
            try
            {
                string sharing="";
                string noSharing="";
                ViewGroups.ToSharingAndNonSharingStrings(ref sharing, ref noSharing, this.ShareWithGroupsCheck.IsChecked);
                // Only Public maps to true here; group sharing reaches the package solely through
                // the two strings.
                ProjectPackage.SaveItemsSharingInformation(folderId, itemId, m_accessLevel == AccessLevel.Public, sharing, noSharing);
            }
            catch (Exception ex)
            {
                Utility.LogEvent(ex, System.Diagnostics.EventLogEntryType.Error);
                MessageBox.Show(Window.GetWindow(this), ex.Message, Properties.Resources.SaveErrorCaption, MessageBoxButton.OK, MessageBoxImage.Error);
                Window.GetWindow(this).Close();
                return;
            }

        }

        /// <summary>
        /// Checks the group box once any group is selected, but never unchecks it when the count
        /// drops to zero, and does not recompute m_accessLevel, which changes only in
        /// On_Share_Click.
        /// </summary>
        private void sharedWithGroup_Click(object sender, RoutedEventArgs e)
        {
            int count = 0;
            foreach (ViewGroupItem item in ViewGroups.GroupCollection)
            {
                if (item.IsSelectedForSharing)
                {
                    count++;
                }
            }
            if(count>0){
                ShareWithGroupsCheck.IsChecked = true;
            }
            UpdateSomethingToSave();
        }
    }
}
