/*
 * Dialog for picking crew members by checking them. CrewMembers holds a checkable wrapper for each
 * member, InitFromFilter sets the checks from an existing user id filter, and
 * GetSelectedCrewMembers reads them back after the dialog closes. Every handler that changes a
 * check refreshes the CheckedCrewMembers view, so its filter, FilterCheckedCrewMembers, runs again
 * and the view shows only checked members.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Input;
using ESRI.ArcGIS.Mobile.Client.Tasks.ViewFieldCrew;

namespace ESRI.ArcGIS.Mobile.Client.Windows
{
   /// <summary>
   /// Interaction logic for FilterCrewMemberByUserIdWindow.xaml
   /// </summary>
   public partial class FilterCrewMemberByUserIdWindow : Window
   {
      /// <summary>
      /// Filled by the caller through CrewMembers; this class only reads the items and toggles
      /// their checks.
      /// </summary>
      private ObservableCollection<CheckableItem<CrewMemberFeature>> _crewMembers = new ObservableCollection<CheckableItem<CrewMemberFeature>>();

      public FilterCrewMemberByUserIdWindow()
      {
         InitializeComponent();
      }

      public ObservableCollection<CheckableItem<CrewMemberFeature>> CrewMembers
      {
         get
         {
            return _crewMembers;
         }
      }

      internal void InitFromFilter(ESRI.ArcGIS.Mobile.Client.Tasks.ViewFieldCrew.CrewMemberUserIdFilter filter)
      {
         foreach (CheckableItem<CrewMemberFeature> item in CrewMembers)
         {
            // A null filter or one with no user ids checks every member, so an empty filter means
            // everyone is selected; otherwise only members whose UserId is in the filter are
            // checked.
            if (filter == null || filter.CrewMemberUserIds.Count < 1 || filter.CrewMemberUserIds.Contains(item.Item.UserId))
            {
               item.IsChecked = true;
            }
            else
            {
               item.IsChecked = false;
            }
         }
         this.RefreshCheckedCrewMembersView();
      }

      internal IList<CrewMemberFeature> GetSelectedCrewMembers()
      {
         // Keeps the order of CrewMembers; the list is empty when nothing is checked.
         List<CrewMemberFeature> crew = new List<CrewMemberFeature>();
         foreach (CheckableItem<CrewMemberFeature> item in CrewMembers)
         {
            if (item.IsChecked)
            {
               crew.Add(item.Item);
            }
         }
         return crew;
      }

      private void theWindow_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
      {
         // Moves the window with the mouse while the left button is held.
         this.DragMove();
      }

      private void SelectAllButton_Click(object sender, RoutedEventArgs e)
      {
         foreach (CheckableItem<CrewMemberFeature> item in CrewMembers)
         {
            item.IsChecked = true;
         }
         RefreshCheckedCrewMembersView();
      }

      private void UnselectAllButton_Click(object sender, RoutedEventArgs e)
      {
         foreach (CheckableItem<CrewMemberFeature> item in CrewMembers)
         {
            item.IsChecked = false;
         }
         RefreshCheckedCrewMembersView();
      }
      
      private void CheckBox_Click(object sender, RoutedEventArgs e)
      {
         // Marks the routed Click as handled so it stops bubbling to Click handlers on ancestor
         // elements, then refreshes the view.
         e.Handled = true;
         RefreshCheckedCrewMembersView();
      }

      private void CrewMemberButton_Click(object sender, RoutedEventArgs e)
      {
         // The button's DataContext must be a CheckableItem<CrewMemberFeature>; the cast throws
         // otherwise.
         CheckableItem<CrewMemberFeature> item = (CheckableItem<CrewMemberFeature>)((Button)sender).DataContext;
         item.IsChecked = !item.IsChecked;
         RefreshCheckedCrewMembersView();
      }
      
      private void OkButton_Click(object sender, RoutedEventArgs e)
      {
         // Setting DialogResult closes a window shown with ShowDialog and makes that call return
         // true.
         this.DialogResult = true;
      }
      
      private void FilterCheckedCrewMembers(object sender, FilterEventArgs e)
      {
         CheckableItem<CrewMemberFeature> item = (CheckableItem<CrewMemberFeature>)e.Item;

         if (item.IsChecked)
         {
            e.Accepted = true;
         }
         else
         {
            e.Accepted = false;
         }
      }

      private void RefreshCheckedCrewMembersView()
      {
         // FindResource throws if the CheckedCrewMembers resource is missing. A
         // CollectionViewSource does not run its filter again when an item's IsChecked changes, so
         // the view is refreshed explicitly.
         CollectionViewSource checkedCrewMembers = (CollectionViewSource)FindResource("CheckedCrewMembers");
         checkedCrewMembers.View.Refresh();
      }
   }
}
