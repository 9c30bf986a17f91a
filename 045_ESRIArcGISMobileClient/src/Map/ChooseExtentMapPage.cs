using System;
using ESRI.ArcGIS.Mobile.Geometries;
using ESRI.ArcGIS.Mobile.Client.Controls;

namespace ESRI.ArcGIS.Mobile.Client.Map
{
	/// <summary>
	/// This map page allows you to pan/zoom around the map while displaying a fixed envelope extent.
	/// </summary>
	class ChooseExtentMapPage : MapPage
	{
    private Envelope m_originalExtent;
    /// <summary>
    /// Null means the page opens on whatever extent the shared map already shows.
    /// </summary>
    private Envelope m_showMapWithThisExtent;

    /// <summary>
    /// Initializes a new instance of the ChooseExtentMapPage class.
    /// By default, the displayed map page will show the current extent.
    /// </summary>
    public ChooseExtentMapPage()
    {
      System.Windows.Forms.MenuItem cancelMenuItem = new System.Windows.Forms.MenuItem();
      cancelMenuItem.Text = Client.Properties.Resources.Cancel;
      cancelMenuItem.Click += new EventHandler(CancelMenuItemClick);

      this.Title = ESRI.ArcGIS.Mobile.Client.Properties.Resources.ChooseExtent;
      this.RightMenuItems.Add(new SeparatorMenuItem());
      this.RightMenuItems.Add(cancelMenuItem);
      this.LeftSoftKey.Text = ESRI.ArcGIS.Mobile.Client.Properties.Resources.Accept;

      SmallIcon = Utility.GetResourceIcon("ViewMap", IconSize.Small);
    }

    /// <summary>
    /// Initializes a new instance of the ChooseExtentMapPage class.
    /// The displayed map page will show the specified envelope extent.
    /// </summary>
    /// <param name="showMapWithThisExtent">The extent you want the map page to display.</param>
    public ChooseExtentMapPage(Envelope showMapWithThisExtent) : this()
    {
      m_showMapWithThisExtent = showMapWithThisExtent;
    }

    internal System.Windows.Forms.MenuItem AcceptMenuItem
    {
      get { return this.LeftSoftKey; }
    }

    /// <summary>
    /// Overriden method that handles default show and an optional initialization of the visible extent to show on the map.
    /// </summary>
    public override void Show()
    {
      // Cleared on each Show so a map without an extent does not restore a stale extent from an
      // earlier showing.
      m_originalExtent = null;

      Envelope mapExtent = base.SharedMap.Extent;
      if (mapExtent != null)
      {
        // Cloned before the extent is replaced below, so Cancel and Accept can restore the shared
        // map's own extent afterward.
        m_originalExtent = mapExtent.Clone() as Envelope;
      }

      //if someone specified an extent to be shown on the map, restore the extent now
      if (m_showMapWithThisExtent != null)
      {
        base.SharedMap.Extent = m_showMapWithThisExtent;
      }
      base.Show();
    }


    private void CancelMenuItemClick(object sender, EventArgs e)
    {
      if (m_originalExtent != null)
      {
        SharedMap.Extent = m_originalExtent;
      }
      // The shared map is restored before the transition so the back page reappears with its
      // earlier extent.
      MobileApplication.Current.Transition(this.BackPage);

      // Canceled is raised after the transition, so handlers run with the back page already
      // active.
      OnCanceled();
      RaisePageDismissed(e);
    }

    /// <summary>
    /// Occurs when the user cancels the operation without making a selection.
    /// </summary>
    public event EventHandler Canceled;

    /// <summary>
    /// Raises the Canceled event.
    /// </summary>
    protected virtual void OnCanceled()
    {
      if (Canceled != null)
      {
        Canceled(this, EventArgs.Empty);
      }
    }

    /// <summary>
    /// Occurs when the user accepts the currently displayed map extent.
    /// </summary>
    public event EventHandler<EnvelopeEventArgs> Accepted;

    /// <summary>
    /// Raises the Accepted event.
    /// </summary>
    /// <param name="env">The accepted map extent.</param>
    protected virtual void OnAccepted(Envelope env)
    {
      if (Accepted != null)
      {
        Accepted(this, new EnvelopeEventArgs(env));
      }
    }

    protected override void LeftSoftKeyClick(object sender, EventArgs e)
    {
      // The chosen extent is read before the shared map is reset; reading it afterward would
      // return the original extent.
      Envelope env = this.SharedMap.Extent;

      //Reset the map to the original extent to avoid we screwed up another map page.
      if (m_originalExtent != null)
      {
        this.SharedMap.Extent = m_originalExtent;
      }
      MobileApplication.Current.Transition(this.BackPage);

      // The accepted envelope is the extent captured before the reset, not the map's current
      // extent.
      OnAccepted(env);
      RaisePageDismissed(e);
    }
	}

  internal class EnvelopeEventArgs : EventArgs
  {
    private Envelope m_envelope;

    internal EnvelopeEventArgs(Envelope envelope)
    {
      m_envelope = envelope;
    }

    internal Envelope Envelope { get { return m_envelope; } }
  }
}
