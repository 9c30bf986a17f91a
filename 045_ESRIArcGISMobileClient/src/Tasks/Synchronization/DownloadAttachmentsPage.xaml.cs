using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using ESRI.ArcGIS.Mobile.FeatureCaching;

namespace ESRI.ArcGIS.Mobile.Client.Tasks.Synchronization
{
  /// <summary>
  /// Interaction logic for DownloadAttachmentsPage.xaml
  /// </summary>
  public partial class DownloadAttachmentsPage : MobileApplicationPage
  {
    // Constructors
    /// <summary>
    /// Initializes a new instance of the <see cref="DownloadAttachmentsPage"/> class.
    /// </summary>
    public DownloadAttachmentsPage()
    {
      InitializeComponent();

      Title = ESRI.ArcGIS.Mobile.Client.Properties.Resources.DownloadAttachments;
      Note = ESRI.ArcGIS.Mobile.Client.Properties.Resources.DownloadAttachmentsPageNote;
      this.ImageSource = MobileApplication.LoadLocalImageResource("DownloadData72.png");
      this.BackCommands.Add(BackCommand);

      // Now add the next button
      OkCommand.Text = ESRI.ArcGIS.Mobile.Client.Properties.Resources.Next;
      // OK is relabeled as Next. Pressing it raises ClickNext via OnOkCommandExecute.
      this.ForwardCommands.Add(OkCommand);
    }

    #region Layers property (FeatureSources)
    /// <summary>
    /// This dependency property identifies the "Layers" property name
    /// </summary>
    public static readonly DependencyProperty LayersProperty = DependencyProperty.Register("Layers",
      typeof(ObservableCollection<CheckableItem<FeatureSource>>), typeof(DownloadAttachmentsPage), new UIPropertyMetadata(new ObservableCollection<CheckableItem<FeatureSource>>()));

    /// <summary>
    /// Gets and sets the value of the "Layers" dependency property
    /// </summary>
    public ObservableCollection<CheckableItem<FeatureSource>> FeatureSources
    {
        get { return (ObservableCollection<CheckableItem<FeatureSource>>)GetValue(LayersProperty); }
        set { SetValue(LayersProperty, value); }
    }
    #endregion

    // Events
    /// <summary>
    /// This event is raised when user presses back button.
    /// </summary>
    public event EventHandler ClickBack;
    /// <summary>
    /// This event is raised when user presses next button.
    /// 
    /// </summary>
    public event EventHandler ClickNext;
    // Methods

    #region Public methods
    /// <summary>
    /// gets the selected features
    /// </summary>
    /// <returns>returns the selected features collection</returns>
    public Collection<FeatureSource> GetSelectedFeatureSources()
    {
      // A new collection is built on every call, in list order. It is empty when nothing is
      // checked.
      Collection<FeatureSource> selectedFeatureSources = new Collection<FeatureSource>();
      foreach (CheckableItem<FeatureSource> featureSourceItms in FeatureSources)
      {
        if (featureSourceItms.IsChecked)
          selectedFeatureSources.Add(featureSourceItms.Item);
      }
      return selectedFeatureSources;
    }
    #endregion

    #region Overriden methods
    /// <summary>
    /// Called when [back command execute].
    /// </summary>
    protected override void OnBackCommandExecute()
    {
      // With no subscriber, pressing back does nothing on this page.
      if (ClickBack != null)
        ClickBack(this, EventArgs.Empty);
    }

    /// <summary>
    /// Called when [ok command execute].
    /// </summary>
    protected override void OnOkCommandExecute()
    {
      // The page does not navigate by itself. The ClickNext subscriber decides what happens next.
      if (ClickNext != null)
        ClickNext(this, EventArgs.Empty);
    }

    #endregion /Overriden methods

    #region Event handlers
    private void SelectAllButton_Click(object sender, RoutedEventArgs e)
    { 
      // Select all
      foreach (CheckableItem<FeatureSource> featureSourceItem in FeatureSources)
      {
        featureSourceItem.IsChecked = true;
      }  
    }

    private void SelectNoneButton_Click(object sender, RoutedEventArgs e)
    {
      // De-Select all
      foreach (CheckableItem<FeatureSource> featureSourceItem in FeatureSources)
      {
        featureSourceItem.IsChecked = false;
      }
    }

    /// <summary>
    /// The whole row is a button, so clicking anywhere on it toggles the item. Its DataContext is
    /// the CheckableItem from the ItemTemplate.
    /// </summary>
    private void LayerButton_Click(object sender, RoutedEventArgs e)
    {
      // Toggle the check state
      CheckableItem<FeatureSource> layerListBoxItem =
          (CheckableItem<FeatureSource>)((Button)sender).DataContext;
      layerListBoxItem.IsChecked = !layerListBoxItem.IsChecked;
    }

    private void LayerCheckBox_Click(object sender, RoutedEventArgs e)
    {
      // The CheckBox already toggled itself through its binding. Marking the routed Click as
      // handled stops it from bubbling to the row Button, which would toggle it back.
      e.Handled = true;
    }
    #endregion /Event handlers
  }
}
