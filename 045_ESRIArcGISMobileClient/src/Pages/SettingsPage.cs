/*
 * A settings menu page listing action items, each pairing a list entry (title, subtitle, large
 * icon) with a callback that opens a settings page. The entries are built once in the constructor.
 * GetKnownActionItems chooses on each call which ones are offered, leaving out the GPS connection
 * entry when the application does not let the user open and close GPS. Most callbacks show a wait
 * cursor while MobileApplication.Current.Transition switches to the target page; the snapping
 * callback first requires a valid map. The GPS collection entry opens a menu dialog leading to
 * streaming or quality filter settings, and the last activated entry is remembered for the default
 * selection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;

using ESRI.ArcGIS.Mobile.Client.Dialogs;
using ESRI.ArcGIS.Mobile.Client.Controls;
using ESRI.ArcGIS.Mobile.Client.Tasks;
using ESRI.ArcGIS.Mobile.Client.Map;
using ESRI.ArcGIS.Mobile.Client.GeometryCollectionMethods;

namespace ESRI.ArcGIS.Mobile.Client.Pages
{
    /// <summary>
    /// SettingsPage
    /// </summary>
    public class SettingsPage : ListViewActionItemPage
    {
        #region private members
        /// <summary>
        /// Each setting pairs the list item shown on the page with the action item that ties it to
        /// its callback.
        /// </summary>
        private ExtendedListViewItem m_gpsConnectionSettingsLvi;
        private ListViewActionItem m_gpsConnectionSettingsActionItem;

        private ExtendedListViewItem m_snappingSettingsLvi;
        private ListViewActionItem m_snappingSettingsActionItem;

        private ExtendedListViewItem m_coordinateDisplaySettingsLvi;
        private ListViewActionItem m_coordinateDisplaySettingsActionItem;

        private ExtendedListViewItem m_unitSystemSettingsLvi;
        private ListViewActionItem m_unitSystemSettingsActionItem;

        private ExtendedListViewItem m_gpsCollectionSettingsLvi;
        private ListViewActionItem m_gpsCollectionSettingsActionItem;

        /// <summary>
        /// Last item the user activated, returned by GetDefaultSelectedItem; null until an item is
        /// activated.
        /// </summary>
        private ExtendedListViewItem m_lastActivatedItem;
        #endregion

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Applies localized resources to the right soft key, the title bar and the page itself.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingsPage));
            this.SuspendLayout();
            // 
            // RightSoftKey
            // 
            resources.ApplyResources(this.RightSoftKey, "RightSoftKey");
            // 
            // TitleBar
            // 
            resources.ApplyResources(this.TitleBar, "TitleBar");
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            resources.ApplyResources(this, "$this");
            this.Name = "SettingsPage";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.ResumeLayout(false);
        }
        /// <summary>
        /// Constructs an instance of SettingsPage.
        /// </summary>
        internal SettingsPage()
		{
			InitializeComponent();
			SmallIcon = Utility.GetResourceIcon(@"Status", IconSize.Small);
            // Items are created once here and reused by every call to GetKnownActionItems.
            m_gpsConnectionSettingsLvi = new ExtendedListViewItem(Properties.Resources.GPS);
            m_gpsConnectionSettingsLvi.SecondaryStrings.Add(Properties.Resources.GpsSettings);
            m_gpsConnectionSettingsLvi.Image = Utility.GetResourceIcon(@"Gps", IconSize.Large);
            m_gpsConnectionSettingsActionItem = new ListViewActionItem(@"GpsSettings", m_gpsConnectionSettingsLvi, GpsSettings);

            m_snappingSettingsLvi = new ExtendedListViewItem(Properties.Resources.Snapping);
            m_snappingSettingsLvi.SecondaryStrings.Add(Properties.Resources.SnappingSettings);
            m_snappingSettingsLvi.Image = Utility.GetResourceIcon(@"SnappingSettings", IconSize.Large);
            m_snappingSettingsActionItem = new ListViewActionItem(@"SnappingSettings", m_snappingSettingsLvi, SnappingSettings);

            m_coordinateDisplaySettingsLvi = new ExtendedListViewItem(Properties.Resources.Coordinate);
            m_coordinateDisplaySettingsLvi.SecondaryStrings.Add(Properties.Resources.CoordinateDisplayFormat);
            m_coordinateDisplaySettingsLvi.Image = Utility.GetResourceIcon(@"CoordinateDisplaySettings", IconSize.Large);
            m_coordinateDisplaySettingsActionItem = new ListViewActionItem(@"CoordinateDisplaySettings", m_coordinateDisplaySettingsLvi, CoordinateDisplaySettings);

            m_unitSystemSettingsLvi = new ExtendedListViewItem(Properties.Resources.UnitSystem);
            m_unitSystemSettingsLvi.SecondaryStrings.Add(Properties.Resources.UnitSystemSetting);
            m_unitSystemSettingsLvi.Image = Utility.GetResourceIcon(@"UnitSetting", IconSize.Large);
            m_unitSystemSettingsActionItem = new ListViewActionItem(@"UnitSetting", m_unitSystemSettingsLvi, UnitSystemSettings);

            m_gpsCollectionSettingsLvi = new ExtendedListViewItem(Properties.Resources.GPSCollection);
            m_gpsCollectionSettingsLvi.SecondaryStrings.Add(Properties.Resources.GPSCollectionSettings);
            // The GPS collection entry reuses the same large GPS icon as the connection entry.
            m_gpsCollectionSettingsLvi.Image = Utility.GetResourceIcon(@"Gps", IconSize.Large);
            m_gpsCollectionSettingsActionItem = new ListViewActionItem(@"GpsCollection", m_gpsCollectionSettingsLvi, GPSCollectionSettings);
		}

        #region protected overrides
        /// <summary>
        /// See MSDN help for more information.
        /// </summary>
        protected override IList<ListViewActionItem> GetKnownActionItems()
        {
            // A fresh list on each call, so a change to AllowUserOpenCloseGps shows up the next
            // time items are requested; the other four entries are always included, in this order.
            List<ListViewActionItem> items = new List<ListViewActionItem>();

            if (MobileApplication.Current.Settings.AllowUserOpenCloseGps)
                items.Add(m_gpsConnectionSettingsActionItem);
            items.Add(m_snappingSettingsActionItem);
            items.Add(m_coordinateDisplaySettingsActionItem);
            items.Add(m_unitSystemSettingsActionItem);
            items.Add(m_gpsCollectionSettingsActionItem);
            return items;
        }
        /// <summary>
        /// See MSDN help for more information.
        /// </summary>
        protected override void OnCreatingActionItems()
        {
            base.OnCreatingActionItems();
        }

        /// <summary>
        /// See MSDN help for more information.
        /// </summary>
        protected override ExtendedListViewItem GetDefaultSelectedItem()
        {
            // Null before any item has been activated.
            return m_lastActivatedItem;
        }

        /// <summary>
        /// See MSDN help for more information.
        /// </summary>
        protected internal override void DoDefaultAction()
        {
            // Opens GPS settings directly; AllowUserOpenCloseGps is not consulted here, as it only
            // filters the item list.
            GpsSettings();
        }

        /// <summary>
        /// See MSDN help for more information.
        /// </summary>
        protected override void OnItemActivated(ExtendedListViewItem activatedLvi)
        {
            base.OnItemActivated(activatedLvi);
            // Recorded after the base handler has run.
            m_lastActivatedItem = activatedLvi;
        }
        #endregion

        #region callback methods
        private void GpsSettings()
        {
            // The wait cursor covers the transition and is reset once Transition returns.
            Cursor.Current = Cursors.WaitCursor;
            // Reuses the page held by GpsConnectionManager, while the other callbacks create a new
            // page each time.
            MobileApplication.Current.Transition(MobileApplication.Current.GpsConnectionManager.GpsSettingsPage, true);
            Cursor.Current = Cursors.Default;
        }
        private void SnappingSettings()
        {
            // Snapping settings need a valid map; otherwise a warning is shown and no page opens.
            if (!MobileApplication.Current.Project.Map.IsValid)
            {
                MessageDialog.Show(Properties.Resources.MapMustBeValidBeforeSettingUpSnapping, Properties.Resources.Warning, MessageBoxButtons.OK);
                return;
            }
            Cursor.Current = Cursors.WaitCursor;
            MobileApplication.Current.Transition(new SnappingSettingsPage(), true);
            Cursor.Current = Cursors.Default;
        }
        private void CoordinateDisplaySettings() 
        {
            Cursor.Current = Cursors.WaitCursor;
            
            MobileApplication.Current.Transition(new CoordinateDisplaySettingsPage(), true);
            Cursor.Current = Cursors.Default;
        }
        private void UnitSystemSettings()
        {
            Cursor.Current = Cursors.WaitCursor;

            MobileApplication.Current.Transition(new UnitSystemSettingsPage(), true);
            Cursor.Current = Cursors.Default;
        }
        private void GPSCollectionSettings()
        {
            // Two-entry menu; the selection is matched by reference against these local instances.
            List<ExtendedListViewItem> items = new List<ExtendedListViewItem>();

            ExtendedListViewItem itemStreamingSettings = new ExtendedListViewItem(Properties.Resources.StreamingSettings);
            items.Add(itemStreamingSettings);

            ExtendedListViewItem itemGpsQualityFilter = new ExtendedListViewItem(Properties.Resources.GpsQualityFilterSettings);
            items.Add(itemGpsQualityFilter);

            // Shown over the application's current form and disposed in finally whatever the
            // result.
            MenuDialog<ExtendedListViewItem> menuDialog = new MenuDialog<ExtendedListViewItem>(null, items, true, MobileApplication.Current.CurrentForm);

            try
            {
                DialogResult dialogResult = MobileApplication.Current.ShowDialog(menuDialog);
                // Only OK acts; any other result opens nothing.
                if (dialogResult == DialogResult.OK)
                {
                    Cursor.Current = Cursors.WaitCursor;

                    // Handles pending window messages, such as repainting after the dialog closes,
                    // before the next page is built.
                    Application.DoEvents();

                    // Reference comparisons, so at most one of the two branches runs.
                    if (menuDialog.SelectedItem == itemStreamingSettings)
                        StreamingSettings();

                    if (menuDialog.SelectedItem == itemGpsQualityFilter)
                        GpsQualityFilter();

                    Cursor.Current = Cursors.Default;
                }
            }
            finally
            {
                menuDialog.Dispose();
            }
        }
        private void StreamingSettings()
        {
            Cursor.Current = Cursors.WaitCursor;

            MobileApplication.Current.Transition(new GpsStreamingSettingsPage(), true);
            Cursor.Current = Cursors.Default;
        }
        private void GpsQualityFilter()
        {
            Cursor.Current = Cursors.WaitCursor;

            MobileApplication.Current.Transition(new GpsQualityFilterPage(), true);
            Cursor.Current = Cursors.Default;
        }
        #endregion

        #region IDisposable Members

        /// <summary>
        /// Disposes the designer container when disposing, then the base page.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
