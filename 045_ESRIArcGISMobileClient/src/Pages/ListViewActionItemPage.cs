/*
 * Base page that shows action items as list rows and runs the delegate tied to the row the user
 * activates. CreateActionItems builds the items in a fixed order: those from GetKnownActionItems,
 * then those added by CreatingActionItems handlers, then rows for items that have a list item,
 * then the selection from GetDefaultSelectedItem, falling back to the first row.
 * TransitionToListViewActionItemPage builds the items and shows the page only when there is a real
 * choice. With no items it runs DoDefaultAction, with one item it runs that item's action
 * directly, and with two or more it moves to the page.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ESRI.ArcGIS.Mobile.FeatureCaching;
using ESRI.ArcGIS.Mobile.Client.Dialogs;
using ESRI.ArcGIS.Mobile.Client.Controls;

namespace ESRI.ArcGIS.Mobile.Client.Pages
{
    public class ListViewActionItemPage : Page
    {
        public ListViewActionItemPage()
        {
            this.InitializeComponent();

            this.ListView.ItemActivated += ListViewItemActivated;
            Utility.SetDoubleLineListViewProperties(this.ListView); // default to a TwoLineDetail view but allow for children to do things later, etc.
        }

        protected virtual IList<ListViewActionItem> GetKnownActionItems()
        {
            return null;
        }

        internal void CreateActionItems()
        {
            // A new list is made on each call so repeated builds don't pile up items. ActionItems
            // stays null until the first call, which OnItemActivated checks.
            this.m_actionItems = new List<ListViewActionItem>();

            IList<ListViewActionItem> kai = this.GetKnownActionItems();
            if (kai != null)
            {
                this.m_actionItems.AddRange(kai);
            }

            this.OnCreatingActionItems();
            this.ListView.Items.Clear();
            foreach (ListViewActionItem item in this.m_actionItems)
            {
                // Items without a list item stay in m_actionItems and count toward the
                // zero/one/many decision, but they get no row.
                if (item.Item != null)
                {
                    this.ListView.Items.Add(item.Item);
                }
            }

            ExtendedListViewItem defaultSelectedItem = this.GetDefaultSelectedItem();

            if (defaultSelectedItem != null)
            {
                // If the default item is not among the rows, IndexOf gives -1 and the fallback
                // below selects the first row.
                this.ListView.SelectedIndex = this.ListView.Items.IndexOf(defaultSelectedItem);
            }

            // try to pick relevant selected item...ensure that some item is selected
            if (this.ListView.SelectedIndex < 0)
            {
                this.ListView.SelectFirstItem();
            }
        }
        protected virtual ExtendedListViewItem GetDefaultSelectedItem()
        {
            return null;
        }


        protected internal IList<ListViewActionItem> ActionItems
        {
            get { return this.m_actionItems; }
        }

        protected internal virtual void DoDefaultAction()
        {
        }

        protected virtual void OnCreatingActionItems()
        {
            if (this.CreatingActionItems != null)
            {
                this.CreatingActionItems(this, new ActionItemEventArgs<ListViewActionItem>(this.m_actionItems, this));
            }
        }

        public event ActionItemEventHandler<ListViewActionItem> CreatingActionItems;


        private void ListViewItemActivated(object sender, System.EventArgs e)
        {
            // if the action link list view has an active item, then fire off the associated action delegate
            ExtendedListViewItem activatedLvi = this.ListView.SelectedItem as ExtendedListViewItem;

            this.OnItemActivated(activatedLvi);

        }
        protected  virtual void OnItemActivated(ExtendedListViewItem activatedLvi)
        {
            // The check returns early when nothing is selected or the items have not been built
            // yet.
            if (activatedLvi == null) return;
            if (this.m_actionItems == null) return;

            SimpleActionDelegate action = this.FindAssociatedAction(activatedLvi);

            if (action != null)
            {
                action();
            }
        }
        protected SimpleActionDelegate FindAssociatedAction(ExtendedListViewItem activatedLvi)
        {

            // Rows are matched to items by reference and the first match wins. A row no item owns
            // yields null, and nothing runs.
            foreach (ListViewActionItem item in this.m_actionItems)
            {
                if (item.Item == activatedLvi)
                {
                    return item.Action;
                }
            }
            return null;

        }

        public static void TransitionToListViewActionItemPage(ListViewActionItemPage lvaip)
        {
            lvaip.CreateActionItems();

            // For example, a geometry collection page for a point feature with no extra handlers
            // has three items, so it skips both shortcuts and moves to the page.
            if (lvaip.ActionItems.Count == 0)
            {
                lvaip.DoDefaultAction();
                return;
            }
            if (lvaip.ActionItems.Count == 1)
            {
                // With a single item its action runs at once and the page is never shown.
                lvaip.ActionItems[0].Action();
                return;
            }
            MobileApplication.Current.Transition(lvaip);
        }
        public static void TransitionToListViewActionItemPage(ListViewActionItemPage lvaip, bool disposeWhenDismissed)
        {
            // The flag is set before the transition so it applies to the page that is shown.
            lvaip.DisposeWhenDismissed = disposeWhenDismissed;
            ListViewActionItemPage.TransitionToListViewActionItemPage(lvaip);
        }


        protected override void Dispose(bool disposing)
        {

            if (disposing)
            {
                // Dispose of any components.
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);

        }
        private List<ListViewActionItem> m_actionItems;
        private System.ComponentModel.IContainer components;
        private ESRI.ArcGIS.Mobile.Client.Controls.ExtendedListView ListView;
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ESRI.ArcGIS.Mobile.Client.Pages.ListViewActionItemPage));
            this.ListView = new ESRI.ArcGIS.Mobile.Client.Controls.ExtendedListView();
            this.SuspendLayout();
            // 
            // RightSoftKey
            // 
            resources.ApplyResources(this.RightSoftKey, "RightSoftKey");
            // 
            // TitleBar
            // 
            resources.ApplyResources(this.TitleBar, "TitleBar");
            // 
            // ListView
            // 
            resources.ApplyResources(this.ListView, "ListView");
            this.ListView.Name = "ListView";
            this.ListView.SelectedTextColor = System.Drawing.SystemColors.HighlightText;
            this.ListView.SelectionColor = System.Drawing.SystemColors.Highlight;
            this.ListView.ShowLineSeparators = true;
            this.ListView.TabStop = false;
            this.ListView.VerticalSpace = 9;            
            // 
            // ListViewActionItemPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.ListView);
            this.Name = "ListViewActionItemPage";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Controls.SetChildIndex(this.TitleBar, 0);
            this.Controls.SetChildIndex(this.ListView, 0);
            this.ResumeLayout(false);

        }
    }
}
