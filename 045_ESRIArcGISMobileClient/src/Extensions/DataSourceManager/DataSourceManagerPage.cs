/*
 * Lists the project's data sources in two groups and lets the user add or remove them. UpdateView
 * rebuilds both groups from scratch: mobile caches come from the project's cache layer infos, and
 * tile service layers come from the shared map's layers. Activating a group's bold header item
 * adds a source, and activating any other item in a group offers a Remove menu. Every add or
 * remove calls UpdateView again, so the groups show the project and map as they are after the
 * change.
 */
using System;
using ESRI.ArcGIS.Mobile.WebServices.ArcGISServices.MapServices;
using System.Collections.Generic;
using ESRI.ArcGIS.Mobile.Client.Controls.Groups;
using ESRI.ArcGIS.Mobile.Client.Dialogs;
using ESRI.ArcGIS.Mobile.Client.Properties;
using System.Windows.Forms;

namespace ESRI.ArcGIS.Mobile.Client.Extensions.DataSourceManager
{
  partial class DataSourceManagerPage : Page
  {
    /// <summary>
    /// Header items are created once in the constructor and put back at the top of their group on
    /// every rebuild. Activation handling compares against these exact instances.
    /// </summary>
    TextItem m_addMobileService;
    TextItem m_addTileService;
    /// <summary>
    /// UpdateView replaces these with new Group objects each time it runs; the group checks in
    /// GroupViewItemActivated depend on them being the groups currently shown.
    /// </summary>
    Group m_mobileServiceGroup;
    Group m_tileServiceGroup;

    public DataSourceManagerPage()
    {
      InitializeComponent();

      //Extra font settings just to match some other extension settings page fonts.
      this.GroupView.Font = new System.Drawing.Font("Tahoma", 10F);
      // These settings run after InitializeComponent, so they override the designer's values, for
      // example ShowLineSeparators true and VerticalPad 8.
      this.GroupView.BoldFont = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
      this.GroupView.DrawGroupsRounded = true;
      this.GroupView.ShowLineSeparators = false;
      this.GroupView.VerticalPad = 10;
      
      //Pay attention to GroupView input
      this.GroupView.ItemActivated += new EventHandler(GroupViewItemActivated);

      //Initialize common items
      // Mobile Services
      this.m_addMobileService = new TextItem("Mobile Services");
      this.m_addMobileService.Selectable = true;
      this.m_addMobileService.Style = ESRI.ArcGIS.Mobile.Client.Controls.Groups.TextItemStyle.Bold;
      this.m_addMobileService.Icon = Utility.GetResourceIcon("ZoomIn", IconSize.Small);

      // TileService layers
      this.m_addTileService = new TextItem("Tile Services");      
      this.m_addTileService.Selectable = true;
      this.m_addTileService.Style = ESRI.ArcGIS.Mobile.Client.Controls.Groups.TextItemStyle.Bold;
      this.m_addTileService.Icon = Utility.GetResourceIcon("ZoomIn", IconSize.Small);
    }

    protected override void OnLoad(EventArgs e)
    {
      UpdateView();
      base.OnLoad(e);
    }

    private void UpdateView()
    {
      //Empty view
      this.GroupView.Groups.Clear();

      // Main Map Services Group
      this.m_mobileServiceGroup = new Group();
      this.m_mobileServiceGroup.Items.Add(this.m_addMobileService);

      //load the module caches
      foreach (CacheMapLayerInfo info in MobileApplication.Current.Project.EnumerateCacheMapLayerInfos())
      {
        // A mobile cache item carries only its cache directory as text. Removal later finds the
        // cache again by matching this text.
        TextItem caches = new TextItem(info.CacheDirectory);
        this.m_mobileServiceGroup.Items.Add(caches);
      }
      this.GroupView.Groups.Add(this.m_mobileServiceGroup);

      // Main Tile Services Group
      this.m_tileServiceGroup = new Group();
      this.m_tileServiceGroup.Items.Add(this.m_addTileService);

      //load the tile cache path
      for (int i = 0; i < MobileApplication.Current.Project.SharedMap.MapLayers.Count; i++)
      {
        MapLayer layer = MobileApplication.Current.Project.SharedMap.MapLayers[i];
        // Only tile service layers are listed; other map layer types are skipped. Each item keeps
        // its layer as Tag so removal can target that exact layer object.
        if (layer is TileServiceMapLayer)
        {
          TileServiceMapLayer tileServiceMapLayer = (TileServiceMapLayer)layer;

          TextItem<TileServiceMapLayer> tileServiceTextItem = new TextItem<TileServiceMapLayer>(tileServiceMapLayer.Url, tileServiceMapLayer);
          this.m_tileServiceGroup.Items.Add(tileServiceTextItem);
        }
      }
      this.GroupView.Groups.Add(this.m_tileServiceGroup);
    }

    /// <summary>
    /// Manages the item selected by the user (GroupView event handler)
    /// </summary>
    private void GroupViewItemActivated(object sender, EventArgs e)
    {
      //Getting the selected item
      Item item = GroupView.SelectedItem;
      
      //Add Mobile Service
      #region Mobile Services
      if (item == m_addMobileService)
      {
        EnterTextDialog dlgAddMobileService = new EnterTextDialog();

        if (MobileApplication.Current.ShowDialog(dlgAddMobileService) == DialogResult.OK)
        {
          // The entered text goes straight to AddMobileCache; this method does not check it for
          // empty or repeated values.
          string serviceName = dlgAddMobileService.StringValue;

          Cursor.Current = Cursors.WaitCursor;
          MobileApplication.Current.Project.AddMobileCache(serviceName);
          UpdateView();
          Cursor.Current = Cursors.Default;
        }
      }
      #endregion Mobile Services

      #region Map Services
      else if (item == m_addTileService)
      {
        // create empty TileServiceMapLayer and add it to the map
        TileServiceMapLayer empty = new TileServiceMapLayer("http://server.arcgisonline.com/ArcGIS/rest/services/ESRI_StreetMap_World_2D/MapServer", MobileApplication.Current.Project.ProjectFile.DirectoryName + "\\CachedLayer");
        // Adds a new tile service layer with a fixed service URL, caching under a CachedLayer
        // folder beside the project file. Each activation adds another such layer.
        MobileApplication.Current.Project.SharedMap.MapLayers.Add(empty);

        UpdateView();
      }
      else if (item.Group == m_mobileServiceGroup)
      {
        // The header items also belong to these groups. These group checks must therefore stay
        // after the header comparisons above, or activating a header would open the Remove menu.
        using (MenuDialog<string> dialog = new MenuDialog<string>(null,
          new List<string> { Resources.Remove }, true, this))
        {
          if (MobileApplication.Current.ShowDialog(dialog) == DialogResult.OK)
          {
            // Processes pending window messages after the menu closes and before the removal work
            // starts.
            Application.DoEvents();
            if (dialog.SelectedItem == Resources.Remove)
            { 
              if (item is TextItem)               
              {
                  string moduleService = ((TextItem)item).Text;

                  foreach (CacheMapLayerInfo info in MobileApplication.Current.Project.EnumerateCacheMapLayerInfos())
                  {
                    // Stops at the first cache whose directory equals the item text, so at most
                    // one cache is removed per activation even if directories repeat.
                    if (info.CacheDirectory == moduleService)
                    {
                      MobileApplication.Current.Project.RemoveMobileCache(info.MobileCache);
                      // The view is rebuilt inside the loop and then break ends the enumeration,
                      // so it does not go on after the project has changed.
                      UpdateView();
                      break;
                    }
                  }
              }
            }
          }
        }

      }
      else if (item.Group == m_tileServiceGroup)
      {
        using (MenuDialog<string> dialog = new MenuDialog<string>(null,
          new List<string> { Resources.Remove }, true, this))
        {
          if (MobileApplication.Current.ShowDialog(dialog) == DialogResult.OK)
          {
            Application.DoEvents();
            if (dialog.SelectedItem == Resources.Remove)
            {
              if (item is TextItem<TileServiceMapLayer>)
              {
                TileServiceMapLayer mapMobileServiceCache = ((TextItem<TileServiceMapLayer>)item).Tag;
                // Removes by the object reference held in Tag, so two layers with the same URL are
                // told apart.
                MobileApplication.Current.Project.SharedMap.MapLayers.Remove(mapMobileServiceCache);
                UpdateView();
              }
            }
          }
        }
      }
      #endregion
    }
  }
}
