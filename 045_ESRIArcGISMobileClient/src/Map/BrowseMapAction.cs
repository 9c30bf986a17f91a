using System;
using System.Windows.Forms;
using ESRI.ArcGIS.Mobile.FeatureCaching;
using ESRI.ArcGIS.Mobile.WinForms;
using ESRI.ArcGIS.Mobile;

namespace ESRI.ArcGIS.Mobile.Client.Map
{
  /// <summary>
  /// BrowseAction can be used to browse selectable features on the map.
  /// </summary>
  public class BrowseMapAction : PanMapAction
  {
    #region Constants
    /// <summary>
    /// The new location selected event
    /// </summary>
    public const int NewLocationSelected = 1100;
    /// <summary>
    /// The on location activated event
    /// </summary>
    public const int LocationActivated = 1101;
    /// <summary>
    /// The no features to browse event
    /// </summary>
    public const int NoFeaturesToBrowse = 1102;
    #endregion

    bool m_onMapKeyDown;
    private bool m_enabled = true;

    /// <summary>
    /// The browse layer is required. Its SelectedIndexChanged subscription is removed again in
    /// Dispose.
    /// </summary>
    public BrowseMapAction(BrowseLayer browseLayer)
    {
      //require browse layer
      if(browseLayer == null)
      {
        throw new ArgumentNullException("browseLayer");
      }

      //set the browse layer
      BrowseLayer = browseLayer;
      BrowseLayer.SelectedIndexChanged += new EventHandler(BrowseLayerSelectedIndexChanged);
    }

    /// <summary>
    /// Every index change reports a status, including changes made outside this action. An index of
    /// -1 reports NoFeaturesToBrowse.
    /// </summary>
    void BrowseLayerSelectedIndexChanged(object sender, EventArgs e)
    {
      if (BrowseLayer.SelectedIndex >= 0)
      {
        OnStatusChanged(NewLocationSelected);
      }
      else 
      {
        OnStatusChanged(NoFeaturesToBrowse);
      }
    }

    #region Public Properties

    /// <summary>
    /// The layer containing the collection of locations
    /// to browse
    /// </summary>
    /// <value>The browse layer containing the collection of a locations to browse</value>
    public BrowseLayer BrowseLayer
    {
      get; 
      private set;
    }

    /// <summary>
    /// The current selected location in the collection
    /// </summary>
    /// <value>The <see cref="T:ESRI.ArcGIS.Mobile.Client.Map.ILocation"/> that represents the current selected location</value>
    public ILocation SelectedLocation
    {
      get
      {
        return BrowseLayer.SelectedLocation;
      }
    }

    #endregion

    #region Mouse Event Handlers

    /// <summary>
    /// Marks every key as handled and records that this action saw the key-down.
    /// </summary>
    protected override void OnMapKeyDown(KeyEventArgs e)
    {
      e.Handled = true;
      m_onMapKeyDown = true;
    }

    /// <summary>
    /// Steps happen on key-up, so a held key that repeats key-down moves only once. A key-up
    /// without a preceding key-down here is ignored.
    /// </summary>
    protected override void OnMapKeyUp(KeyEventArgs e)
    {
      //only handle the keypress down up sequence of events
      if (!m_onMapKeyDown)
        return;

      try
      {
        switch (e.KeyCode)
        {
            //next location
          case Keys.Right:
          case Keys.Down:
            e.Handled = true;
            SelectNextLocation();
            break;
            //previous location
          case Keys.Left:
          case Keys.Up:
            e.Handled = true;
            SelectPreviousLocation();
            break;
            //activate location
          case Keys.Enter:
            e.Handled = true;
            if (SelectedLocation != null)
            {
              OnStatusChanged(LocationActivated);
            }
            break;

        }
      }
      finally
      {
        // Reset even if changing the selection throws, so the next key-up still needs a fresh
        // key-down.
        m_onMapKeyDown = false;
        base.OnMapKeyUp(e);
      }
    }

    protected override void OnActiveChanged(bool active)
    {
      RefreshStatus();
      base.OnActiveChanged(active);
    }

    public bool Enabled
    {
      get { return m_enabled; }
      set { m_enabled = value; }
    }

    /// <summary>
    /// Does nothing while the action is inactive. With items but no selection, the first item is
    /// selected, and the status is reported through SelectedIndexChanged.
    /// </summary>
    public void RefreshStatus()
    {
      if (Active)
      {
        if (BrowseLayer.Count == 0)
        {
          OnStatusChanged(BrowseMapAction.NoFeaturesToBrowse);
        }
        else if (BrowseLayer.SelectedIndex == -1)
        {
          SelectNextLocation();
        }
        else
        {
          OnStatusChanged(BrowseMapAction.NewLocationSelected);
        }
      }
    }

    #endregion

    #region Public Methods

    /// <summary>
    /// This will select the next location in the collection or the first location if there
    /// is no selected location.
    /// </summary>
    public void SelectNextLocation()
    {
      // Wraps forward. With 3 items, index 2 goes to 0, and no selection (-1) also goes to 0.
      if (BrowseLayer.Count == 0)
      {
        BrowseLayer.SelectedIndex = -1;//no locations to be selected
        return;
      }

      //make sure there is a current location
      int nextIndex = BrowseLayer.SelectedIndex;
      if (nextIndex == BrowseLayer.Count - 1)
      {
        //loop around
        nextIndex = 0;
      }
      else if (nextIndex==-1)
      {
        //initial selection
        nextIndex = 0;
      }
      else
      {
        //select the next location
        nextIndex = nextIndex + 1;
      }

      //change the selected location
      BrowseLayer.SelectedIndex = nextIndex;
    }

    /// <summary>
    /// This will select the previous location in the collection or the first location if there
    /// is no selected location
    /// </summary>
    public void SelectPreviousLocation()
    {
      // Wraps backward. Index 0 or no selection (-1) goes to the last item.
      if (BrowseLayer.Count == 0)
      {
        BrowseLayer.SelectedIndex = -1;//no locations to be selected
        return;
      }

      //make sure there is a current location
      int previousIndex = BrowseLayer.SelectedIndex;
      if (previousIndex == 0)
      {
        //loop around
        previousIndex = BrowseLayer.Count - 1;
      }
      else if (previousIndex == -1)
      {
        //last item
        previousIndex = BrowseLayer.Count - 1;
      }
      else
      {
        //select previous
        previousIndex = previousIndex - 1;
      }

      //change the selected location
      BrowseLayer.SelectedIndex = previousIndex;
    }

    #endregion
    protected override void Dispose(bool disposing)
    {
      try
      {
        if (!disposing)
          return;

        if (BrowseLayer != null)
        {
          // Removing a new delegate works because delegates compare equal by target and method.
          BrowseLayer.SelectedIndexChanged -= new EventHandler(BrowseLayerSelectedIndexChanged);
        }
      }
      finally
      {
        base.Dispose(disposing);
      }
    }
  }
}
