/*
 * Lets the user step through the locations held by a BrowseLayer on the shared map and, for
 * feature layers, view, edit or delete the selected feature. The constructor builds a
 * BrowseMapAction over the layer and subscribes to its StatusChanged event. That event then drives
 * the info widget text, its arrow bitmaps and the enabled state of the edit and delete commands.
 * Show saves and switches off GPS auto-pan and GPS info, adds the layer to the shared map and
 * hooks the info widget's left and right arrows. Hide restores those settings, clears and removes
 * the layer and unhooks the arrows, so Show and Hide are meant to be called in pairs. Dispose
 * unsubscribes from the action and disposes it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using ESRI.ArcGIS.Mobile.Client.Controls;
using ESRI.ArcGIS.Mobile.Client.Dialogs;
using ESRI.ArcGIS.Mobile.Client.Pages;
using ESRI.ArcGIS.Mobile.Client.Tasks.ViewMap;
using ESRI.ArcGIS.Mobile.Client.Properties;
using ESRI.ArcGIS.Mobile.WinForms;

namespace ESRI.ArcGIS.Mobile.Client.Map
{
  /// <summary>
  /// This is the page that is shown when performing the browse map action
  /// </summary>
  public class BrowseMapPage:MapPage
  {
    #region Private Fields

    /// <summary>Browse layer (holds a list of locations to browse)</summary>
    private BrowseLayer m_browseLayer; //assigned in the constructor

    /// <summary>
    /// Owns the current selection over m_browseLayer and raises the StatusChanged events handled
    /// below; set to null in Dispose after unsubscribing.
    /// </summary>
    private BrowseMapAction m_browseMapAction; //assigned in the constructor

    /// <summary>
    /// GPS auto-pan value captured in Show before it is turned off, and written back in Hide.
    /// </summary>
    private bool m_previousGpsAutoPan = false;

    /// <summary>
    /// ShowGpsInfo value captured in Show before it is turned off, and written back in Hide.
    /// </summary>
    private bool m_previousShowGpsInfo = false;

    /// <summary>
    /// These three items exist only when the layer name differs from Resources.ViewFieldCrew and
    /// the layer is a FeatureBrowseLayer of MeasuredFeature or Feature; otherwise they stay null,
    /// which is why Show tests each one before use.
    /// </summary>
    private MenuItem _viewAttributesMenuItem;
    private MenuItem _editAttributesMenuItem;
    private MenuItem _deleteFeatureMenuItem;

    #endregion

    /// <summary> Constructs a new instance of the BrowseMapPage
    /// </summary>
    /// <param name="browseLayer">Contains the locations to browse</param>
    public BrowseMapPage(BrowseLayer browseLayer)
    {
      // Every other member dereferences m_browseLayer without checking it, so a null layer is
      // rejected here.
      if (browseLayer == null)
        throw new ArgumentNullException("browseLayer");

      m_browseLayer = browseLayer;
      m_browseMapAction = new BrowseMapAction(m_browseLayer);
      // This subscription lasts for the page's lifetime; Dispose removes it with an equal delegate
      // before disposing the action.
      m_browseMapAction.StatusChanged += new EventHandler<MapActionStatusChangedEventArgs>(MapActionStatusChangedStatusBarListener);

      #region Configuration

      // configure the map page default property settings
      Title = string.Format(Resources.BrowseLayerFormatString, m_browseLayer.LayerName);
      HelpText = Resources.BrowseLayerMapActionHelpString;
      // Clicks on this key go through the LeftSoftKeyClick override, which handles the empty-list
      // case before deferring to the base page.
      LeftSoftKey.Text = Resources.Done;

      // remove Start / Stop GPS item from the right menu, so it stays anchored to foot of the menu
      RightMenuItems.Remove(GpsMenuItem);

      // The field-crew layer keeps the default right menu minus the GPS item; any other layer gets
      // the menu rebuilt from DefaultUpperItems and DefaultLowerItems.
      if (browseLayer.LayerName != Resources.ViewFieldCrew)
      {
          RightMenuItems.Clear();
          RightMenuItems.AddRange(DefaultUpperItems);
          // Removed again after adding DefaultUpperItems so the GPS item cannot come back through
          // that list.
          RightMenuItems.Remove(GpsMenuItem);

          RightMenuItems.Add(new SeparatorMenuItem());
          // The view, edit and delete handlers read FeatureList from one of these two generic
          // layer types, so only those layers get the commands.
          if (m_browseLayer is FeatureBrowseLayer<MeasuredFeature> || m_browseLayer is FeatureBrowseLayer<Feature> )
          {
              _viewAttributesMenuItem = new MenuItem();
              _viewAttributesMenuItem.Text = Resources.ViewAttributes;
              _viewAttributesMenuItem.Click += new EventHandler(ViewAttributesMenuItem_Click);
              RightMenuItems.Add(_viewAttributesMenuItem);

              _editAttributesMenuItem = new MenuItem();
              _editAttributesMenuItem.Text = Resources.EditAttributes;
              _editAttributesMenuItem.Click += new EventHandler(EditAttributesMenuItem_Click);
              RightMenuItems.Add(_editAttributesMenuItem);

              _deleteFeatureMenuItem = new MenuItem();
              _deleteFeatureMenuItem.Text = Resources.DeleteFeature;
              _deleteFeatureMenuItem.Click += new EventHandler(DeleteFeatureMenuItem_Click);
              RightMenuItems.Add(_deleteFeatureMenuItem);

              RightMenuItems.Add(new SeparatorMenuItem());
          }
          RightMenuItems.AddRange(DefaultLowerItems);
      }

      // Makes the browse action the page's default map action.
      DefaultMapAction = m_browseMapAction;
      #endregion

      //sets images
      SmallIcon = Utility.GetResourceIcon("ViewMap", IconSize.Small);
    }

    /// <summary>
    /// Handles the <see cref="E:System.Windows.Forms.MenuItem.Click"/> event.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">An <see cref="T:System.EventArgs"></see> that contains the event data.</param>
    void DeleteFeatureMenuItem_Click(object sender, EventArgs e)
    {
        // The user confirms first; any answer other than Yes leaves both the list and the stored
        // feature untouched.
        var response = MessageDialog.Show(Resources.DeleteFeatureConfirmationQuestion, Resources.DeleteFeature, MessageBoxButtons.YesNo);
        if (response != DialogResult.Yes)
        {
            return;
        }

        // A negative index means nothing is selected, so there is nothing to delete.
        if (m_browseLayer.SelectedIndex < 0)
        {
            return;
        }

        // Holds the removed item so its stored row can be deleted after the in-memory list has
        // been updated; stays null if FeatureList is null.
        Feature feature = null;

        FeatureBrowseLayer<MeasuredFeature> measuredFeatureBrowseLayer = m_browseLayer as FeatureBrowseLayer<MeasuredFeature>;
        if (measuredFeatureBrowseLayer != null)
        {
            IList<MeasuredFeature> featureList = measuredFeatureBrowseLayer.FeatureList;
            if (featureList != null)
            {
                feature = (Feature)featureList[m_browseLayer.SelectedIndex];
                // The item is removed from the in-memory list first; the matching record in the
                // feature source is deleted further down.
                featureList.RemoveAt(m_browseLayer.SelectedIndex);
            }
        }
        else
        {
            FeatureBrowseLayer<Feature> featureLayer = m_browseLayer as FeatureBrowseLayer<Feature>;
            if (featureLayer != null)
            {
                IList<Feature> featureList = featureLayer.FeatureList;
                if (featureList != null)
                {
                    feature = featureList[m_browseLayer.SelectedIndex];
                    featureList.RemoveAt(m_browseLayer.SelectedIndex);
                }
            }
            else
            {
                // Layers that are neither feature layer type are left unchanged.
                return;
            }
        }

        // Selection resets to the first item rather than a neighbour: deleting index 3 of 5 leaves
        // 4 items with index 0 selected. At zero items the selection becomes -1 and all three
        // commands are disabled.
        if (m_browseLayer.Count > 0)
        {
            m_browseLayer.SelectedIndex = 0;
        }
        else
        {
            m_browseLayer.SelectedIndex = -1;
            _deleteFeatureMenuItem.Enabled = false;
            _editAttributesMenuItem.Enabled = false;
            _viewAttributesMenuItem.Enabled = false;
        }
        // Lets the action recompute its status from the shortened list, so the status listener can
        // update the widget and menus.
        m_browseMapAction.RefreshStatus();
        try
        {
            Cursor.Current = Cursors.WaitCursor;

            if (feature != null)
            {
                ESRI.ArcGIS.Mobile.FeatureCaching.FeatureSource featureSource = feature.FeatureSource;
                // Filters on the feature's object id and reads only the FID column under the
                // feature's edit state, so the reader addresses just that row.
                var queryFilter = new ESRI.ArcGIS.Mobile.FeatureCaching.QueryFilter(new int[] { feature.ObjectId });

                using (var featureDataReader = new ESRI.ArcGIS.Mobile.FeatureCaching.FeatureDataReader(featureSource, queryFilter, feature.EditState, new string[] { feature.FeatureSource.FidColumnName }))
                {
                    featureDataReader.ReadFirst();
                    // ReadFirst positions on the matching row and Delete removes it from the
                    // feature source; the using block disposes the reader afterwards.
                    featureDataReader.Delete();
                }
            }
        }
        finally
        {
            // Restores the cursor even when the read or delete throws; the exception itself still
            // propagates.
            Cursor.Current = Cursors.Default;
        }
    }

    /// <summary>
    /// Handles the <see cref="E:System.Windows.Forms.MenuItem.Click"/> event.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">An <see cref="T:System.EventArgs"></see> that contains the event data.</param>
    void EditAttributesMenuItem_Click(object sender, EventArgs e)
    {
        Feature feature;
        // SelectedIndex must point into FeatureList here; Show disables this item when the layer
        // has no items.
        if (m_browseLayer is FeatureBrowseLayer<MeasuredFeature>)
        {
            feature = (m_browseLayer as FeatureBrowseLayer<MeasuredFeature>).FeatureList[m_browseLayer.SelectedIndex];
        }
        else if (m_browseLayer is FeatureBrowseLayer<Feature>)
        {
            feature = (m_browseLayer as FeatureBrowseLayer<Feature>).FeatureList[m_browseLayer.SelectedIndex];
        }
        else
        {
            return;
        }

        // Any exception while building or opening the edit page is shown as an out-of-memory
        // message instead of being rethrown.
        try
        {
            EditAttributesPage editAttributesPage = new EditAttributesPage(feature);
            editAttributesPage.TitleBar.Text = Resources.EditFeature;
            editAttributesPage.TitleBar.Refresh();
            MobileApplication.Current.Transition(editAttributesPage, true);
        }
        catch (Exception)
        {
            MessageDialog.Show(Resources.OutOfMemoryWhileLoadingData, Resources.Error, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1);
        }
        finally
        {
            Cursor.Current = Cursors.Default;
        }
    }

    /// <summary>
    /// Handles the <see cref="E:System.Windows.Forms.MenuItem.Click"/> event.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">An <see cref="T:System.EventArgs"></see> that contains the event data.</param>
    void ViewAttributesMenuItem_Click(object sender, EventArgs e)
    {
        Cursor.Current = Cursors.WaitCursor;

        Feature feature;
        if (m_browseLayer is FeatureBrowseLayer<MeasuredFeature>)
        {
            feature = (m_browseLayer as FeatureBrowseLayer<MeasuredFeature>).FeatureList[m_browseLayer.SelectedIndex];
        }
        else if (m_browseLayer is FeatureBrowseLayer<Feature>)
        {
            feature = (m_browseLayer as FeatureBrowseLayer<Feature>).FeatureList[m_browseLayer.SelectedIndex];
        }
        else
        {
            return;
        }

        try
        {
            // The view page comes from the project's ViewPageFactory rather than being constructed
            // here, unlike the edit page.
            ViewAttributesPage viewAttributesPage = MobileApplication.Current.Project.ViewPageFactory.CreateViewAttributesPage(feature, true);
            MobileApplication.Current.Transition(viewAttributesPage, true );
        }
        finally
        {
            // Resets the wait cursor set at the start of the handler, even if creating or opening
            // the page throws.
            Cursor.Current = Cursors.Default;
        }
    }

    /// <summary>
    /// Gets the browse map action
    /// </summary>
    /// <value>
    /// The browse map action.
    /// </value>
    public BrowseMapAction BrowseMapAction
    {
      // Exposes the action that owns the selection, so code holding the page can reach it.
      get { return m_browseMapAction; }
    }

    /// <summary>Shows the page</summary>
    public override void Show()
    {
      try
      {
        // Saved before being overridden so Hide can put back the user's own GPS settings.
        m_previousGpsAutoPan = GpsAutoPan;
        m_previousShowGpsInfo = ShowGpsInfo;
        GpsAutoPan = false;
        ShowGpsInfo = false;
 
        // Each command starts enabled only when the layer has items; edit and delete are refined
        // below from the selected feature.
        bool hasItems = (m_browseLayer.Count > 0);

        if (_viewAttributesMenuItem != null)
        {
            _viewAttributesMenuItem.Enabled = hasItems;
        }

        if (_editAttributesMenuItem != null)
        {
            _editAttributesMenuItem.Enabled = hasItems;
        }

        if (_deleteFeatureMenuItem != null)
        {
            _deleteFeatureMenuItem.Enabled = hasItems;
        }

        // add the layer if it hasn't been added already
        if (!SharedMap.MapGraphicLayers.Contains(m_browseLayer))
          SharedMap.MapGraphicLayers.Add(m_browseLayer);

        // The layer is made visible on every Show because Hide turns it off.
        m_browseLayer.Visible = true;

          Feature feature = m_browseMapAction.SelectedLocation as Feature;
          if (feature != null && m_browseLayer.LayerName != Resources.ViewFieldCrew)
          {
              // Edit is allowed for an editable feature whose source allows edits, or for a new
              // feature whose source allows new ones. For example, a new feature in a source with
              // AllowNew but not AllowEdit stays editable.
              _editAttributesMenuItem.Enabled = (feature.CanEdit && feature.FeatureSourceInfo.AllowEdit)
                  || (feature.FeatureSourceInfo.AllowNew && feature.EditState == ESRI.ArcGIS.Mobile.FeatureCaching.EditState.New);
              
              // Delete needs a source that can edit and allows deletes, on a feature not already
              // marked Deleted, or a new feature in a source that allows new ones.
              _deleteFeatureMenuItem.Enabled = (feature.FeatureSourceInfo.CanEdit && feature.FeatureSourceInfo.AllowDelete && feature.EditState != ESRI.ArcGIS.Mobile.FeatureCaching.EditState.Deleted)
                  || (feature.FeatureSourceInfo.AllowNew && feature.EditState == ESRI.ArcGIS.Mobile.FeatureCaching.EditState.New);
          }

          // listen to events from the info widget
          SingletonMapForm.Map.InfoWidget.RightItemActivated += new EventHandler(RightItemActivated);
          // Hide removes these with new delegates to the same methods, which delegate equality
          // treats as the same subscriptions. Two Shows without a Hide between them would make
          // each arrow press move the selection twice.
          SingletonMapForm.Map.InfoWidget.LeftItemActivated += new EventHandler(LeftItemActivated);

        // Raises the action's current status so the widget and menus match the layer as the page
        // opens.
        m_browseMapAction.RefreshStatus();
      }
      finally
      {
        // The base page is shown even if preparing the layer or widget throws.
        base.Show();
      }
    }


    /// <summary>
    /// Handles the <see cref="E:System.Windows.Forms.MenuItem.Click"/> event.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">An <see cref="T:System.EventArgs"></see> that contains the event data.</param>
    protected override void LeftSoftKeyClick(object sender, EventArgs e)
    {
      // if the list is empty, then no further action should be performed, so go back to the previous page
      if (m_browseLayer.Count == 0)
      {
        // With no locations left, Done goes to the page before the previous one instead of running
        // the default action.
        MobileApplication.Current.Transition(BackPage.BackPage);
        return;
      }

      // Otherwise perform the default action
      base.LeftSoftKeyClick(sender, e);
    }

    /// <summary>
    /// Uses the <see cref="InfoWidget.LeftItemActivated"/> event to navigate to the prior location
    /// </summary>
    void LeftItemActivated(object sender, EventArgs e)
    {
        // After moving the selection, edit and delete availability is recomputed for the newly
        // selected feature, using the same rules as Show.
        m_browseMapAction.SelectPreviousLocation();

        Feature feature = m_browseMapAction.SelectedLocation as Feature;
        if (feature != null && m_browseLayer.LayerName != Resources.ViewFieldCrew)
        {
            _editAttributesMenuItem.Enabled = (feature.CanEdit && feature.FeatureSourceInfo.AllowEdit)
                || (feature.FeatureSourceInfo.AllowNew && feature.EditState == ESRI.ArcGIS.Mobile.FeatureCaching.EditState.New);

            _deleteFeatureMenuItem.Enabled = (feature.FeatureSourceInfo.CanEdit && feature.FeatureSourceInfo.AllowDelete && feature.EditState != ESRI.ArcGIS.Mobile.FeatureCaching.EditState.Deleted)
                || (feature.FeatureSourceInfo.AllowNew && feature.EditState == ESRI.ArcGIS.Mobile.FeatureCaching.EditState.New);
        }
    }

    /// <summary>
    /// Uses the <see cref="InfoWidget.RightItemActivated"/> event to navigate to the next location
    /// </summary>
    void RightItemActivated(object sender, EventArgs e)
    {
        // Moves forward, then recomputes edit and delete availability for the newly selected
        // feature, using the same rules as Show.
        m_browseMapAction.SelectNextLocation();

        Feature feature = m_browseMapAction.SelectedLocation as Feature;
        if (feature != null && m_browseLayer.LayerName != Resources.ViewFieldCrew)
        {
            _editAttributesMenuItem.Enabled = (feature.CanEdit && feature.FeatureSourceInfo.AllowEdit)
                || (feature.FeatureSourceInfo.AllowNew && feature.EditState == ESRI.ArcGIS.Mobile.FeatureCaching.EditState.New);

            _deleteFeatureMenuItem.Enabled = (feature.FeatureSourceInfo.CanEdit && feature.FeatureSourceInfo.AllowDelete && feature.EditState != ESRI.ArcGIS.Mobile.FeatureCaching.EditState.Deleted)
                || (feature.FeatureSourceInfo.AllowNew && feature.EditState == ESRI.ArcGIS.Mobile.FeatureCaching.EditState.New);
        }
    }

    /// <summary>
    /// Hides the page
    /// </summary>
    public override void Hide()
    {
      // Puts back the values saved in Show.
      GpsAutoPan = m_previousGpsAutoPan;
      ShowGpsInfo = m_previousShowGpsInfo;

      // remove the map graphics - note this will NOT remove the graphic layer itself
      m_browseLayer.Graphics.Clear();
      // Clearing the graphics does not remove the layer, so it is also hidden and then taken off
      // the shared map.
      m_browseLayer.Visible = false;

      // remove the layer if it's still exists
      if (SharedMap.MapGraphicLayers.Contains(m_browseLayer))
        SharedMap.MapGraphicLayers.Remove(m_browseLayer);

      // remove the event listener, so we don't endlessly activate the event later on
      SingletonMapForm.Map.InfoWidget.RightItemActivated -= new EventHandler(RightItemActivated);
      // Without these removals, a later Show would add a second subscription and each arrow press
      // would step twice.
      SingletonMapForm.Map.InfoWidget.LeftItemActivated -= new EventHandler(LeftItemActivated);

      base.Hide();
    }

    /// <summary>
    /// Updates the info widget and menu items based on changes to the map action status
    /// </summary>
    void MapActionStatusChangedStatusBarListener(object sender, MapActionStatusChangedEventArgs e)
    {
      // Menu availability is recomputed on every status before the switch, using the same rules as
      // Show, whatever the status id.
      var map = m_browseMapAction;
      Feature feature = map.SelectedLocation as Feature;
      if (feature != null && m_browseLayer.LayerName != Resources.ViewFieldCrew)
      {
          _editAttributesMenuItem.Enabled = (feature.CanEdit && feature.FeatureSourceInfo.AllowEdit)
              || (feature.FeatureSourceInfo.AllowNew && feature.EditState == ESRI.ArcGIS.Mobile.FeatureCaching.EditState.New);

          _deleteFeatureMenuItem.Enabled = (feature.FeatureSourceInfo.CanEdit && feature.FeatureSourceInfo.AllowDelete && feature.EditState != ESRI.ArcGIS.Mobile.FeatureCaching.EditState.Deleted)
              || (feature.FeatureSourceInfo.AllowNew && feature.EditState == ESRI.ArcGIS.Mobile.FeatureCaching.EditState.New);
      }

      InfoWidget widget = SingletonMapForm.Map.InfoWidget;
      // Started and Stopped return and the other cases break; both end the handler, since nothing
      // follows the switch.
      switch (e.StatusId)
      {
        // started, so show the infowidget
        case (int)BrowseMapActionStatus.Started:
          widget.Visible = true;
          return;

        // stopped, so clear the infowidget bitmaps
        case (int)BrowseMapActionStatus.Stopped:
          widget.RightBitmap = null;
          widget.LeftBitmap = null;
          return;

        // The list isn't empty, so show the bitmaps.
        case (int)BrowseMapActionStatus.NotEmpty:
          if (map.SelectedLocation != null)
          {
              // With one help string the text is "Name" and the help on a new line. With two it is
              // "Name, Help1" and then Help0 on a new line, so for HelpStrings ["Open", "Main St"]
              // the second part reads "Main St" then "Open". Otherwise only the name is shown.
              if (map.SelectedLocation.HelpStrings != null && map.SelectedLocation.HelpStrings.Count == 1)
              {
                  widget.Text = map.SelectedLocation.Name + "\r\n" + map.SelectedLocation.HelpStrings[0];
              }
              else if (map.SelectedLocation.HelpStrings != null && map.SelectedLocation.HelpStrings.Count == 2)
              {
                  widget.Text = map.SelectedLocation.Name + ", " + map.SelectedLocation.HelpStrings[1] + "\r\n" + map.SelectedLocation.HelpStrings[0];
              }
              else
              {
                  widget.Text = map.SelectedLocation.Name;
              }

              // Arrow icons are loaded only when missing, so repeated NotEmpty statuses reuse the
              // existing bitmaps; Stopped and Empty clear them.
              if (widget.RightBitmap == null)
                  widget.RightBitmap = Utility.GetResourceIcon("ArrowRight", IconSize.Small);

              if (widget.LeftBitmap == null)
                  widget.LeftBitmap = Utility.GetResourceIcon("ArrowLeft", IconSize.Small);
          }
          break;

        // The list is empty, so hide the bitmaps and update the text
        case (int)BrowseMapActionStatus.Empty:
          // With nothing to browse the widget shows the no-features text and both arrows are
          // removed.
          widget.Text = Resources.BrowseLayerNoFeaturesString;
          widget.RightBitmap = null;
          widget.LeftBitmap = null;
          break;


        // A selection change to a Feature opens its attribute view page at once; other location
        // types are ignored.
        case (int)BrowseMapActionStatus.SelectionChanged:
          Feature selectableLocation = map.SelectedLocation as Feature;
          if (selectableLocation != null)
          {
              Cursor.Current = Cursors.WaitCursor;
              ViewAttributesPage viewAttributesPage = MobileApplication.Current.Project.ViewPageFactory.CreateViewAttributesPage(selectableLocation, true);
              MobileApplication.Current.Transition(viewAttributesPage, true);
              Cursor.Current = Cursors.Default;
          }
          break;

      }
    }

    #region Event Handlers

    /// <summary>Performs cleanup when disposed</summary>
    protected override void Dispose(bool disposing)
    {
      try
      {
        // The null check and the reset to null below make a second Dispose skip this cleanup.
        if (m_browseMapAction != null)
        {
          m_browseMapAction.StatusChanged -= new EventHandler<MapActionStatusChangedEventArgs>(MapActionStatusChangedStatusBarListener);
          m_browseMapAction.Dispose();
          m_browseMapAction = null;
        }
      }
      finally
      {
        // Base disposal runs even if unsubscribing from or disposing the action throws.
        base.Dispose(disposing);
      }
    }

    #endregion
  }
}
