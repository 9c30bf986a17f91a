/*
 * A page for choosing how far around the map to fetch data. The slider's range and labels come
 * from SynchronizeTask.GetDataDistances, and MapDistance, a dependency property in meters, is set
 * from the map's current width on load or from the caches' initial extent when the default button
 * is pressed. Back and OK only raise ClickBack and ClickNext, leaving the next step to whoever
 * listens.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using ESRI.ArcGIS.Mobile.Client;
using ESRI.ArcGIS.Mobile.Client.Windows;
using ESRI.ArcGIS.Mobile.Geometries;
using ESRI.ArcGIS.Mobile.SpatialReferences;
using ESRI.ArcGIS.Mobile.WPF;

namespace ESRI.ArcGIS.Mobile.Client.Tasks.Synchronization
{
  public partial class GetDataExtentPage : MobileApplicationPage
  {
    /// <summary>
    /// The back command and the relabeled OK command are the page's navigation buttons; their
    /// actions come through the overrides below.
    /// </summary>
    public GetDataExtentPage()
    {
      InitializeComponent();
      Title = Properties.Resources.GetData;
      Note = Properties.Resources.GetDataSelectExtentNote;
      ImageSource = MobileApplication.LoadLocalImageResource("GetData72.png");
      BackCommands.Add(BackCommand);
      OkCommand.Text = Properties.Resources.GetData;
      ForwardCommands.Add(OkCommand);
    }

    public double MapDistance
    {
      get { return (double)GetValue(MapDistanceProperty); }
      set { SetValue(MapDistanceProperty, value); }
    }
    /// <summary>
    /// Registered without metadata, so it reads 0 until Loaded or the default button sets it.
    /// </summary>
    public static readonly DependencyProperty MapDistanceProperty =
      DependencyProperty.Register("MapDistance", typeof(double), typeof(GetDataExtentPage));

    public event EventHandler ClickBack;
    public event EventHandler ClickNext;

    private void theControl_Initialized(object sender, EventArgs e)
    {
      InitializeSlider();
    }

    private void theControl_Loaded(object sender, RoutedEventArgs e)
    {
      // Without a unit the width cannot be converted to meters, so infinity stands in as the
      // distance.
      if (MobileApplication.Current.Map.SpatialReference == null ||
          MobileApplication.Current.Map.SpatialReference.Unit == null)
      {
        MapDistance = double.PositiveInfinity;
        return;
      }
      // For example, a map 5000 units wide gives 5000 when the unit is meters, or about 1524 when
      // it is feet.
      MapDistance = Unit.FromUnitToUnit(MobileApplication.Current.Map.GetExtent().Width,
                                        MobileApplication.Current.Map.SpatialReference.Unit,
                                        Unit.Meter);
    }

    protected override void OnBackCommandExecute()
    {
      if (ClickBack != null)
        ClickBack(this, EventArgs.Empty);
    }

    protected override void OnOkCommandExecute()
    {
      if (ClickNext != null)
        ClickNext(this, EventArgs.Empty);
    }

    private void DefaultExtentButton_Click(object sender, RoutedEventArgs e)
    {
      // Starts empty and grows by the union of each cache's initial extent; with no caches it
      // stays empty and the button does nothing.
      Envelope envelope = new Envelope();
      foreach (FeatureCaching.MobileCache mobileCache in MobileApplication.Current.Project.EnumerateMobileCaches())
      {
        envelope.Union(mobileCache.GetInitialExtent());
      }
      if (envelope.IsEmpty)
        return;
      if (MobileApplication.Current.Map.SpatialReference == null ||
          MobileApplication.Current.Map.SpatialReference.Unit == null)
      {
        MapDistance = double.PositiveInfinity;
        return;
      }

      // The larger side wins: an envelope 3000 wide and 1200 high sets MapDistance from 3000.
      if (envelope.Width > envelope.Height)
      {
        MapDistance = Unit.FromUnitToUnit(envelope.Width, MobileApplication.Current.Map.SpatialReference.Unit,
                                          Unit.Meter);
        return;
      }
      MapDistance = Unit.FromUnitToUnit(envelope.Height, MobileApplication.Current.Map.SpatialReference.Unit,
                                        Unit.Meter);
    }

    private void WhereAmIButton_Click(object sender, RoutedEventArgs e)
    {
      WhereAmIPage page = new WhereAmIPage();
      MobileApplication.Current.Transition(page);
    }

    private void InitializeSlider()
    {
      _sliderGrid.ColumnDefinitions.Clear();
      // Two columns per distance, so each label is centered over a pair while the slider spans
      // every column but the first and last; with 4 distances that is 8 columns and the slider
      // covers columns 1 to 6, putting each tick under a label's center.
      for (int index = 0; index < SynchronizeTask.GetDataDistances.Length*2; index++)
      {
        _sliderGrid.ColumnDefinitions.Add(new ColumnDefinition());
      }

      _slider.Minimum = 0;
      // One slider step per distance, so the slider value is an index into GetDataDistances.
      _slider.Maximum = SynchronizeTask.GetDataDistances.Length - 1;
      _slider.TickFrequency = 1.0;
      Grid.SetColumn(_slider, 1);
      Grid.SetColumnSpan(_slider, _sliderGrid.ColumnDefinitions.Count - 2);

      // Label1 goes in row 0 and Label2 in row 2, both spanning the same column pair as their
      // tick.
      for (int index = 0; index < SynchronizeTask.GetDataDistances.Length; index++)
      {
        TextBlock left = new TextBlock();
        Grid.SetRow(left, 0);
        Grid.SetColumn(left, index*2);
        Grid.SetColumnSpan(left, 2);
        left.HorizontalAlignment = HorizontalAlignment.Center;
        left.Style = (Style) FindResource("NormalTextStyle");
        left.Text = SynchronizeTask.GetDataDistances[index].Label1;
        _sliderGrid.Children.Add(left);

        TextBlock right = new TextBlock();
        Grid.SetRow(right, 2);
        Grid.SetColumn(right, index*2);
        Grid.SetColumnSpan(right, 2);
        right.HorizontalAlignment = HorizontalAlignment.Center;
        right.Style = (Style) FindResource("NormalTextStyle");
        right.Text = SynchronizeTask.GetDataDistances[index].Label2;
        _sliderGrid.Children.Add(right);
      }
    }
  }
}
