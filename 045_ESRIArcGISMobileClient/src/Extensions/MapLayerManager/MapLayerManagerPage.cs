/*
 * Page that lists two groups in a GroupView: the project's mobile cache layers and the map's tile
 * service layers, each group headed by a bold, selectable "add" item. The constructor builds the
 * two header items once. UpdateView clears and rebuilds both groups from the current project; it
 * runs on load and after every add or remove. GroupViewItemActivated dispatches on the activated
 * item: the headers add a mobile cache from an entered URL or a tile service layer, and any other
 * item offers a Remove menu that deletes the matching cache or layer.
 */
using System;
using ESRI.ArcGIS.Mobile.WebServices.ArcGISServices.MapServices;
using System.Windows.Forms;

using ESRI.ArcGIS.Mobile.Client.Controls.Groups;
using ESRI.ArcGIS.Mobile.Client.Dialogs;

namespace ESRI.ArcGIS.Mobile.Client.Extensions.MapLayerManager
{
    partial class MapLayerManagerPage : Page
    {
        public MapLayerManagerPage()
        {
            InitializeComponent();
            // These settings replace the values set in InitializeComponent (separators on, pad 8),
            // so they must come after that call.
            this.GroupView.Font = new System.Drawing.Font("Tahoma", 10, System.Drawing.FontStyle.Regular);
            this.GroupView.BoldFont = new System.Drawing.Font("Tahoma", 12, System.Drawing.FontStyle.Bold);
            this.GroupView.DrawGroupsRounded = true;
            this.GroupView.ShowLineSeparators = false;
            this.GroupView.VerticalPad = 10;
            this.GroupView.ItemActivated += new EventHandler(GroupViewItemActivated);

            // The header items are created once and reused across rebuilds, so the reference
            // comparisons in GroupViewItemActivated keep recognising them.
            m_addMobileService = new TextItem("Mobile Services");
            m_addMobileService.Selectable = true;
            m_addMobileService.Style = TextItemStyle.Bold;
            m_addMobileService.Icon = Utility.GetResourceIcon("ZoomIn", IconSize.Small);

            m_addTileService = new TextItem("Tile Services");
            m_addTileService.Selectable = true;
            m_addTileService.Style = TextItemStyle.Bold;
            m_addTileService.Icon = Utility.GetResourceIcon("ZoomIn", IconSize.Small);
        }

        protected override void OnLoad(EventArgs e)
        {
            // The groups are filled before the base load handling runs.
            this.UpdateView();

            base.OnLoad(e);
        }


        private void UpdateView()
        {
            // Both group objects are replaced on each call, so the group fields always refer to
            // the groups now shown; activation compares an item's Group against them.
            this.GroupView.Groups.Clear();

            m_mobileServiceGroup = new Group();
            m_mobileServiceGroup.Items.Add(m_addMobileService);
            foreach (CacheMapLayerInfo info in MobileApplication.Current.Project.EnumerateCacheMapLayerInfos())
            {
                // Cache items carry only the cache directory as text, with no tag; removal later
                // finds the cache again by matching this text.
                TextItem item = new TextItem(info.CacheDirectory);
                m_mobileServiceGroup.Items.Add(item);
            }
            this.GroupView.Groups.Add(m_mobileServiceGroup);

            m_tileServiceGroup = new Group();
            m_tileServiceGroup.Items.Add(m_addTileService);
            for (int i = 0; i < MobileApplication.Current.Project.Map.MapLayers.Count; i++)
            {
                MapLayer layer = MobileApplication.Current.Project.Map.MapLayers[i];
                // Map layers of any other type are skipped; each tile layer item keeps the layer
                // itself as its Tag.
                if (layer is TileServiceMapLayer)
                {
                    TileServiceMapLayer tileServiceMapLayer = (TileServiceMapLayer)layer;
                    TextItem<TileServiceMapLayer> item = new TextItem<TileServiceMapLayer>(tileServiceMapLayer.Url, tileServiceMapLayer);
                    m_tileServiceGroup.Items.Add(item);
                }
            }
            this.GroupView.Groups.Add(m_tileServiceGroup);
        }

        private void GroupViewItemActivated(object sender, EventArgs e)
        {
            // The header checks must come first, because the header items are themselves members
            // of the two groups tested below.
            Item activatedItem = this.GroupView.SelectedItem;
            if (activatedItem == m_addMobileService)
            {
                using (EnterTextDialog dlg = new EnterTextDialog())
                {
                    DialogResult result = MobileApplication.Current.ShowDialog(dlg);
                    if (result == DialogResult.OK)
                    {
                        string url = dlg.StringValue;
                        // A wait cursor is shown while the cache is added, and it is reset only
                        // after the view has been rebuilt.
                        Cursor.Current = Cursors.WaitCursor;
                        MobileApplication.Current.Project.AddMobileCache(url);
                        this.UpdateView();
                        Cursor.Current = Cursors.Default;
                    }
                }
            }
            else if (activatedItem == m_addTileService)
            {
                // No input is asked for: each activation adds another layer for a fixed service
                // URL, cached in a "CachedLayer" folder beside the project file.
                TileServiceMapLayer layer = new TileServiceMapLayer("http://server.arcgisonline.com/ArcGIS/rest/services/ESRI_StreetMap_World_2D/MapServer", MobileApplication.Current.Project.ProjectFile.DirectoryName + @"\CachedLayer");
                MobileApplication.Current.Project.Map.MapLayers.Add(layer);
                this.UpdateView();
            }
            else if (activatedItem.Group == m_mobileServiceGroup)
            {
                using (MenuDialog<string> dlg = new MenuDialog<string>(null, new System.Collections.Generic.List<string> { Properties.Resources.Remove }, true, this))
                {
                    DialogResult result = MobileApplication.Current.ShowDialog(dlg);
                    if (result == DialogResult.OK)
                    {
                        // Pending window messages are processed before the removal work starts.
                        Application.DoEvents();
                        // String == compares by value, so this matches the resource text of the
                        // chosen menu entry.
                        if ((dlg.SelectedItem == Properties.Resources.Remove) &&
                            (activatedItem is TextItem))
                        {
                            string url = ((TextItem)activatedItem).Text;
                            // Only the first cache whose directory equals the item text is
                            // removed. The break also stops the loop from continuing over the
                            // project's caches after one has been removed.
                            foreach (CacheMapLayerInfo item in MobileApplication.Current.Project.EnumerateCacheMapLayerInfos())
                            {
                                if (item.CacheDirectory == url)
                                {
                                    MobileApplication.Current.Project.RemoveMobileCache(item.MobileCache);
                                    this.UpdateView();
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            else if (activatedItem.Group == m_tileServiceGroup)
            {
                using (MenuDialog<string> dlg = new MenuDialog<string>(null, new System.Collections.Generic.List<string> { Properties.Resources.Remove }, true, this))
                {
                    DialogResult result = MobileApplication.Current.ShowDialog(dlg);
                    if (result == DialogResult.OK)
                    {
                        Application.DoEvents();
                        if ((dlg.SelectedItem == Properties.Resources.Remove) &&
                            (activatedItem is TextItem<TileServiceMapLayer>))
                        {
                            // The Tag holds the exact layer instance, so removal works by
                            // reference and not by URL.
                            TileServiceMapLayer tileServiceMapLayer = ((TextItem<TileServiceMapLayer>)activatedItem).Tag;
                            MobileApplication.Current.Project.Map.MapLayers.Remove(tileServiceMapLayer);
                            this.UpdateView();
                        }
                    }
                }
            }
        }

        private ESRI.ArcGIS.Mobile.Client.Controls.Groups.TextItem m_addMobileService;
        private ESRI.ArcGIS.Mobile.Client.Controls.Groups.TextItem m_addTileService;
        /// <summary>
        /// Null until the first UpdateView, then reassigned on every rebuild.
        /// </summary>
        private ESRI.ArcGIS.Mobile.Client.Controls.Groups.Group m_mobileServiceGroup;
        private ESRI.ArcGIS.Mobile.Client.Controls.Groups.Group m_tileServiceGroup;
    }
}
