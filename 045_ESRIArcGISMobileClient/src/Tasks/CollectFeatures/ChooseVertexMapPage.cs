/*
 * A map page on which the user steps through the vertices of a given geometry and accepts one. The
 * page draws the geometry as its sketch and uses a ChooseVertexMapAction as its default map
 * action. While shown, the page turns off GPS auto-pan and routes the info widget's left and right
 * items to previous-vertex and next-vertex selection. Show and Hide must be paired so the saved
 * auto-pan setting is restored and the handlers are removed. VertexSelected is raised when the
 * action reports acceptance or when the left soft key is pressed.
 */
using System;
using System.Collections.Generic;
using ESRI.ArcGIS.Mobile.Client.Map;
using ESRI.ArcGIS.Mobile.Geometries;
using ESRI.ArcGIS.Mobile.WinForms;
using ESRI.ArcGIS.Mobile.Client.Controls;

namespace ESRI.ArcGIS.Mobile.Client.Tasks.CollectFeatures
{
  internal class ChooseVertexMapPage : MapPage
  {
    private Geometry m_geometry;
    private ChooseVertexMapAction m_chooseVertexMapAction;
    private bool m_previousGpsAutoPan;
    /// <summary>
    /// A null geometry throws. The status listener is attached before the action becomes the
    /// default action, so the page sees the action's status reports.
    /// </summary>
    public ChooseVertexMapPage(Geometry geometry)
    {
      if (geometry == null)
        throw new ArgumentNullException();

      m_geometry = geometry;
      m_chooseVertexMapAction = new ChooseVertexMapAction(m_geometry);
      m_chooseVertexMapAction.StatusChanged += new EventHandler<MapActionStatusChangedEventArgs>(MapActionStatusChangedStatusBarListener);

      SketchGeometry = geometry;
      DefaultMapAction = m_chooseVertexMapAction;

      Title = string.Format("Choose Vertex");
      HelpText = "Use the rocker to choose a vertex";
      InfoText = "Use the rocker to choose a vertex";
      LeftSoftKey.Text = Properties.Resources.Accept;

      // Removes the GPS entry from the right menu, because auto-pan is forced off while this page
      // is shown.
      RightMenuItems.Remove(GpsMenuItem);

      SmallIcon = Utility.GetResourceIcon("ViewMap", IconSize.Small);
    }

    public ChooseVertexMapAction ChooseVertexMapAction
    {
      get { return m_chooseVertexMapAction; }
    }

    /// <summary>
    /// Saves the current auto-pan setting so Hide can restore it. base.Show is in finally, so the
    /// page still shows if the subscriptions throw.
    /// </summary>
    public override void Show()
    {
      try
      {       
      m_previousGpsAutoPan = GpsAutoPan;
      GpsAutoPan = false;

      SingletonMapForm.Map.InfoWidget.RightItemActivated += new EventHandler(RightItemActivated);
      SingletonMapForm.Map.InfoWidget.LeftItemActivated += new EventHandler(LeftItemActivated);
    }
      finally
      {
        base.Show();
      }
    }

    void LeftItemActivated(object sender, EventArgs e)
    {
      m_chooseVertexMapAction.SelectPreviousVertex();
    }

    void RightItemActivated(object sender, EventArgs e)
    {
      m_chooseVertexMapAction.SelectNextVertex();
    }

    /// <summary>
    /// Unsubscribing with new delegates works because delegates for the same method on the same
    /// instance compare equal.
    /// </summary>
    public override void Hide()
    {
      GpsAutoPan = m_previousGpsAutoPan;
      SingletonMapForm.Map.InfoWidget.RightItemActivated -= new EventHandler(RightItemActivated);
      SingletonMapForm.Map.InfoWidget.LeftItemActivated -= new EventHandler(LeftItemActivated);
      base.Hide();
    }

    /// <summary>
    /// Ready adds the arrow icons (only if missing) and shows the info widget. Active clears both
    /// arrows. Accepted raises VertexSelected. VertexChoosen does nothing.
    /// </summary>
    void MapActionStatusChangedStatusBarListener(object sender, MapActionStatusChangedEventArgs e)
    {
      InfoWidget infoWidget = SingletonMapForm.Map.InfoWidget;
      switch (e.StatusId)
      {
        case MapActionStatusCode.ChooseVertexMapActionReady:

          if (infoWidget.RightBitmap == null)
            infoWidget.RightBitmap = Utility.GetResourceIcon("ArrowRight", IconSize.Small);
          if (infoWidget.LeftBitmap == null)
            infoWidget.LeftBitmap = Utility.GetResourceIcon("ArrowLeft", IconSize.Small);
          infoWidget.Visible = true;
          break;

        case MapActionStatusCode.ChooseVertexMapActionActive:
          infoWidget.RightBitmap = null;
          infoWidget.LeftBitmap = null;
          break;

        case MapActionStatusCode.VertexChoosen:
          break;
        case MapActionStatusCode.ChoosenVertexAccepted:
          RaiseVertexSelected();
          break;
      }
    }

    protected override void LeftSoftKeyClick(object sender, EventArgs e)
    {
        RaiseVertexSelected();
    }

    #region VertexChoosenEvent
    internal event EventHandler VertexSelected;

    private void RaiseVertexSelected()
    {
      if (VertexSelected != null)
        VertexSelected(this, EventArgs.Empty);
    }
    #endregion

    /// <summary>
    /// Disposes the map action once and nulls it, then always runs base disposal.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      try
      {
        if (m_chooseVertexMapAction != null)
        {
          m_chooseVertexMapAction.Dispose();
          m_chooseVertexMapAction = null;
        }
      }
      finally
      {

        base.Dispose(disposing);
      }
    }
  }
}
