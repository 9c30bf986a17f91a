/*
 * Supplies the GPS tab's property editor: a fixed list of five distance units for its XAML to bind
 * to, and a handler that shows either the distance or the time settings panel depending on the
 * chosen streaming mode. The edited feature layer is held in a dependency property so that XAML
 * bindings can follow changes to it.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using ESRI.ArcGIS.Mobile.ClientManager.Model;
using ESRI.ArcGIS.Mobile.ClientManager.Model.MapDataSources;
using ESRI.ArcGIS.Mobile.SpatialReferences;
using ESRI.ArcGIS.Mobile.Gps;
using ESRI.ArcGIS.Mobile;

namespace ESRI.ArcGIS.Mobile.ClientManager.Controls
{
  /// <summary>
  /// Interaction logic for GpsTabProperties.xaml
  /// </summary>
  public partial class GpsTabProperties : ProjectDocumentItemControl
  {
    public GpsTabProperties()
    {
      // The list is filled before InitializeComponent, so it already holds all five units when the
      // XAML is loaded. A plain List raises no change notifications, so units added later would
      // not show up in bound controls.
      Units = new List<Unit>();
      Units.Add(Unit.Foot);
      Units.Add(Unit.Yard);
      Units.Add(Unit.Meter);
      Units.Add(Unit.Mile);
      Units.Add(Unit.Kilometer);

      InitializeComponent();
    }

    public override string DisplayName
    {
      get { return ESRI.ArcGIS.Mobile.ClientManager.Properties.Resources.GpsTabProperties_DisplayName; }
    }

    public List<Unit> Units { get; private set; }

    #region Methods
    private void cboGpsMode_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
      // Returns early when the selection is cleared, because the cast below would throw on null.
      if (cboGpsMode.SelectedItem == null)
        return;

      GpsStreamingMode mode = (GpsStreamingMode)cboGpsMode.SelectedItem;

      // Only Distance and Time are handled. Any other mode leaves both panels as they were.
      switch (mode)
      {
        case GpsStreamingMode.Distance:
          distancePanel.Visibility = System.Windows.Visibility.Visible;
          timePanel.Visibility = System.Windows.Visibility.Collapsed;
          break;
        case GpsStreamingMode.Time:
          distancePanel.Visibility = System.Windows.Visibility.Collapsed;
          timePanel.Visibility = System.Windows.Visibility.Visible;
          break;

      }
    }
    #endregion

    #region DependencyProperties
    /// <summary>
    /// The default is null, so the tab has no layer until a binding or a caller sets one. The
    /// override routes the base class's virtual property into this dependency property.
    /// </summary>
    public static readonly DependencyProperty FeatureLayerDataSourceProperty = DependencyProperty.Register("FeatureLayerDataSource", typeof(FeatureLayerDataSource), typeof(GpsTabProperties), new PropertyMetadata(null));
    public override FeatureLayerDataSource FeatureLayerDataSource
    {
        get { return (FeatureLayerDataSource)GetValue(FeatureLayerDataSourceProperty); }
        set { SetValue(FeatureLayerDataSourceProperty, value); }
    }
    #endregion
  }
}
