using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using ESRI.ArcGIS.Mobile.FeatureCaching;

namespace ESRI.ArcGIS.Mobile.Client.Tasks.Synchronization
{
    /// <summary>
    /// UploadLayersPage shows the layers that can be uploaded using SyncClient
    /// and let the user to select the layers to synchronize.
    /// </summary>
    public partial class UploadLayersPage : MobileApplicationPage
    {
        #region Properties

        #region Layers

        /// <summary>
        /// Layers property
        /// </summary>
        public static readonly DependencyProperty LayersProperty =
            DependencyProperty.Register("Layers", typeof(ObservableCollection<CheckableItem<FeatureSource>>), typeof(UploadLayersPage),
            new UIPropertyMetadata(new ObservableCollection<CheckableItem<FeatureSource>>())
            );

        /// <summary>
        /// Gets or sets the Layers
        /// </summary>
        public ObservableCollection<CheckableItem<FeatureSource>> FeatureSources
        {
            // The dependency property is registered as "Layers", while this wrapper and the page's
            // XAML binding use the name FeatureSources.
            get
            {
                return (ObservableCollection<CheckableItem<FeatureSource>>)GetValue(UploadLayersPage.LayersProperty);
            }
            set
            {
                SetValue(UploadLayersPage.LayersProperty, value);
            }
        }

        #endregion Layers

        #endregion Properties

        #region Events

        private EventHandler _clickBack;

        /// <summary>
        /// The ClickBack event is raised if the user clicked the back button on the page.
        /// </summary>
        public event EventHandler ClickBack
        {
            add { _clickBack += value; }
            remove { _clickBack -= value; }
        }

        private EventHandler _clickNext;

        /// <summary>
        /// The ClickNext event is raised if the user clicked the Next button on the page.
        /// </summary>
        public event EventHandler ClickNext
        {
            add { _clickNext += value; }
            remove { _clickNext -= value; }
        }

        #endregion Events

        #region Public Methods

        /// <summary>
        /// Gets a list of feature sources that was selected by the user.
        /// </summary>
        /// <returns>The collection of the selected feature sources</returns>
        public Collection<FeatureSource> GetSelectedFeatureSources()
        {
            // A new collection is built on each call, in list order. It is empty when nothing is
            // ticked.
            Collection<FeatureSource> selectedFeatureSources = new Collection<FeatureSource>();
            foreach (CheckableItem<FeatureSource> item in FeatureSources)
            {
                // Only items whose IsChecked equals true are returned.
                if (item.IsChecked == true)
                {
                    selectedFeatureSources.Add(item.Item);
                }
            }
            return selectedFeatureSources;
        }

        #endregion Public Methods

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the UploadLayersPage class
        /// </summary>
        public UploadLayersPage()
        {
            this.InitializeComponent();

            this.Title = Client.Properties.Resources.Upload;
            this.Note = Client.Properties.Resources.UploadSelectLayersNote;
            this.ImageSource = MobileApplication.LoadLocalImageResource("GetData72.png");

            // Add back button
            this.BackCommands.Add(this.BackCommand);

            // Add next button
            this.OkCommand.Text = Client.Properties.Resources.Next;
            // The OK command is relabelled Next. Executing it raises ClickNext through
            // OnOkCommandExecute.
            this.ForwardCommands.Add(this.OkCommand);
        }

        #endregion Constructor

        #region Overridden Methods

        /// <summary>
        /// Raises the ClickBack event.
        /// </summary>
        protected override void OnBackCommandExecute()
        {
            // The page does not navigate by itself. With no subscriber, Back does nothing.
            if (_clickBack != null)
            {
                _clickBack(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Raises the ClickNext event.
        /// </summary>
        protected override void OnOkCommandExecute()
        {

            if (_clickNext != null)
            {             
                _clickNext(this, EventArgs.Empty);
            }
        }

        #endregion Overridden Methods

        #region Event Handlers

        /// <summary>
        /// Event handler of the Select All button.
        /// </summary>
        private void SelectAllButton_Click(object sender, RoutedEventArgs e)
        {
            // Items are changed in place, and the collection is not replaced.
            foreach (CheckableItem<FeatureSource> item in this.FeatureSources)
            {
                item.IsChecked = true;
            }
        }

        /// <summary>
        /// Event handler of the Select None button.
        /// </summary>
        private void SelectNoneButton_Click(object sender, RoutedEventArgs e)
        {
            foreach (CheckableItem<FeatureSource> item in this.FeatureSources)
            {
                item.IsChecked = false;
            }
        }

        /// <summary>
        /// Event handler of the layer button.
        /// </summary>
        private void LayerButton_Click(object sender, RoutedEventArgs e)
        {
            // The button is the root of the item template, so its DataContext is the row's
            // CheckableItem and a tap anywhere on the row toggles it.
            CheckableItem<FeatureSource> result = (CheckableItem<FeatureSource>)((Button)sender).DataContext;
            result.IsChecked = !result.IsChecked;
        }

        /// <summary>
        /// The check box already updates IsChecked through its TwoWay binding.
        /// </summary>
        private void LayerCheckBox_Click(object sender, RoutedEventArgs e)
        {
            // Prevents the click event propagate up to the layer button
            // which would toggle the check mark a second time
            e.Handled = true;
        }

        #endregion Event Handlers
    }
}
