using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Collections.ObjectModel;
using System.ComponentModel;
using ESRI.ArcGIS.Mobile.Client.Tasks.CollectFeatures;
using System.Threading;

namespace ESRI.ArcGIS.Mobile.Client.Controls
{
    /// <summary>
    /// Interaction logic for AttributeEditControl.xaml
    /// </summary>
    public partial class AttributeEditControl : UserControl, INotifyPropertyChanged
    {
        private bool _isCapturing;
        /// <summary>
        /// Identifies the AttributeEditViewModel dependency property.
        /// </summary>
        public static readonly DependencyProperty AttributeEditViewModelProperty =
            DependencyProperty.Register("AttributeEditViewModel", typeof(AttributeEditViewModel),
                typeof(AttributeEditControl),
                new FrameworkPropertyMetadata(OnAttributeEditViewModelPropertyChanged));

        /// <summary>
        /// Occurring when feature attributes are created.
        /// </summary>
        /// <remarks>Plugins can handle this event to handle the feature attributes before presenting the attribute edit control.</remarks>
        public static event EventHandler<AttributeEditControlEventArgs> ControlCreatingFeatureAttributes;

        /// <summary>
        /// Initializes a new instance of the <see cref="AttributeEditControl"/> class.
        /// </summary>
        public AttributeEditControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Gets or sets the MVVM ViewModel for the attribute edit control.
        /// </summary>
        /// <value>
        /// The MVVM ViewModel.
        /// </value>
        public AttributeEditViewModel AttributeEditViewModel
        {
            get { return (AttributeEditViewModel)GetValue(AttributeEditViewModelProperty); }
            set { SetValue(AttributeEditViewModelProperty, value); }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is capturing geometry.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is capturing geometry; otherwise, <c>false</c>.
        /// </value>
        public bool IsCapturing 
        {
            get { return _isCapturing; }
            private set { _isCapturing = value; OnPropertyChanged("IsCapturing"); }
        }

        /// <summary>
        /// Called when the feature attributes are created.
        /// </summary>
        /// <param name="attributeEditControl">The attribute edit control.</param>
        /// <param name="attributes">The attributes.</param>
        /// <param name="feature">The feature for these attributes.</param>
        private static void OnControlCreatingFeatureAttributes(AttributeEditControl attributeEditControl,
            ObservableCollection<FeatureAttribute> attributes,
            Feature feature)
        {
            // Copy the static event to a local so a handler removed on another thread between the
            // null check and the call cannot cause a null reference.
            EventHandler<AttributeEditControlEventArgs> controlCreatingFeatureAttributes = ControlCreatingFeatureAttributes;
            if (controlCreatingFeatureAttributes != null)
            {
                // The sender is null because the event is static; handlers get the control,
                // attributes and feature through the event args instead.
                controlCreatingFeatureAttributes(null, new AttributeEditControlEventArgs(attributeEditControl, attributes, feature));
            }
        }

        internal AttributeEditViewModel ViewModel { get; private set; }

        void _control_Loaded(object sender, RoutedEventArgs e)
        {
            // Loaded may be raised off the UI thread; re-post to the dispatcher so the GPS hooks
            // and view model access run on the thread that owns the control.
            if (!Dispatcher.CheckAccess())
            {
                Dispatcher.BeginInvoke((ThreadStart)(() =>
                {
                    _control_Loaded(sender, e);
                }));
                return;
            }

            // hook up to gps connection manager
            MobileApplication.Current.GpsConnectionManager.Connection.GpsClosing
                += Connection_GpsClosing;
            MobileApplication.Current.GpsConnectionManager.Connection.GpsClosed +=
                Connection_GpsClosed;

            // The first load, or a load after a new view model was assigned, takes the view model
            // from the DataContext, refreshes with events and lets plugins adjust the attributes;
            // other loads only refresh, so plugins see each view model once.
            if (ViewModel == null || (DataContext is AttributeEditViewModel && ViewModel != DataContext))
            {
                // If the DataContext is not an AttributeEditViewModel this is null and the next
                // line throws.
                ViewModel = DataContext as AttributeEditViewModel;
                ViewModel.RefreshAttributesWithEvents();
                OnControlCreatingFeatureAttributes(this,
                    ViewModel.Attributes, ViewModel.Feature);
            }
            else if (ViewModel != null)
            {
                ViewModel.RefreshAttributes();
            }
            // Paired with the Unloaded handler, which hides the indicator again.
            MobileApplication.Current.ShowGpsQualityIndicator = true;


        }

        void Connection_GpsClosed(object sender, EventArgs e)
        {
            // Closing or losing the GPS ends any capture in progress, so the capture state is
            // cleared for bindings.
            IsCapturing = false;
        }

        void Connection_GpsClosing(object sender, EventArgs e)
        {
            IsCapturing = false;
        }

        private static void OnAttributeEditViewModelPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // A null view model leaves the previous DataContext in place.
            if (e.NewValue == null)
                return;

            AttributeEditControl attributeEditControl = (d as AttributeEditControl);

            // replace the data context with the new form editor view model
            AttributeEditViewModel viewModel = e.NewValue as AttributeEditViewModel;
            attributeEditControl.DataContext = viewModel;
        }

        private void EditAttributeButton_Click(object sender, RoutedEventArgs e)
        {
            FeatureAttribute attribute = (sender as Button).DataContext as FeatureAttribute;
            if (attribute is GeometryFeatureAttribute)
            {
                // Geometry can be edited either when the source allows geometry edits, or when the
                // feature is new and the source allows new features.
                if (attribute.Feature.FeatureSourceInfo.AllowGeometryEdit ||
                            (attribute.Feature.IsNew && attribute.Feature.FeatureSourceInfo.AllowNew))
                {
                    // Assumes this control sits directly in a TabItem of a TabControl whose first
                    // tab is the capture page; any other layout throws here.
                    TabControl tabControl = (Parent as TabItem).Parent as TabControl;
                    TabItem capturePage = tabControl.Items[0] as TabItem;
                    capturePage.IsSelected = true;
                }
            }
            else
            {
                ViewModel.EditAttributeCommandExecute(attribute);
            }
        }

        private void OpenAttachmentCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            ViewModel.OpenAttachmentCommandExecute(e.Parameter);
        }

        private void StopGeometryCollectionCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // Unsubscribe before stopping so a Completed progress raised during the stop does not
            // overwrite the feature geometry.
            if (ViewModel.GeometryCollection != null)
            {
                ViewModel.GeometryCollection.GeometryCollectionProgress -= GeometryCollection_GeometryCollectionProgress;
                ViewModel.StopGeometryCollection();
            }
            IsCapturing = false;
            ViewModel.RefreshAttributes();
        }

        private void UseGPS_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            // Before load ViewModel may still be null; returning leaves CanExecute false.
            if (!IsLoaded)
                return;

            e.CanExecute = (ViewModel.Feature.FeatureSourceInfo.AllowGeometryEdit ||
                            (ViewModel.Feature.IsNew && ViewModel.Feature.FeatureSourceInfo.AllowNew));
        }

        private void UseGPS_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // Without a geometry collection no progress arrives, so IsCapturing stays true until
            // stop or GPS close.
            if (ViewModel.GeometryCollection != null)
            {
                ViewModel.GeometryCollection.GeometryCollectionProgress += GeometryCollection_GeometryCollectionProgress;
            }

            IsCapturing = true;

            ViewModel.UseGPSLocationCommandExecute();
        }

        void GeometryCollection_GeometryCollectionProgress(object sender, GeometryCollectionMethodsEventArgs e)
        {
            // Only the Completed status is acted on; other progress leaves capture running.
            if (e.Status == GeometryCollectionStatus.Completed)
            {
                IsCapturing = false;
                // Both the feature and its geometry attribute are updated so they stay in step.
                ViewModel.Feature.Geometry = ViewModel.GeometryCollection.Geometry;
                ViewModel.Feature.GeometryAttribute.Geometry = ViewModel.GeometryCollection.Geometry;
                // The refresh is posted to the dispatcher because progress may be raised off the
                // UI thread.
                Dispatcher.BeginInvoke(new CallbackDelegate(ViewModel.RefreshAttributes));
            }
        }

        private void CommandBinding_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            if (!IsLoaded)
                return;

            e.CanExecute = ViewModel.AddAttachmentCommandCanExecute();
        }

        private void CommandBinding_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            ViewModel.AddAttachmentCommandExecute();
        }

        private void CommandBinding_CanExecute_1(object sender, CanExecuteRoutedEventArgs e)
        {
            if (!IsLoaded)
                return;

            e.CanExecute = ViewModel.CameraAttachmentCommandCanExecute();
        }

        private void CommandBinding_Executed_1(object sender, ExecutedRoutedEventArgs e)
        {
            ViewModel.CameraAttachmentCommandExecute();
        }

        void _control_Unloaded(object sender, RoutedEventArgs e)
        {
            // Same thread marshalling as the Loaded handler, so unhooking runs on the UI thread.
            if (!Dispatcher.CheckAccess())
            {
                Dispatcher.BeginInvoke((ThreadStart)(() =>
                {
                    _control_Unloaded(sender, e);
                }));
                return;
            }


            // unhook from gps connection manager
            MobileApplication.Current.GpsConnectionManager.Connection.GpsClosing -= Connection_GpsClosing;
            MobileApplication.Current.GpsConnectionManager.Connection.GpsClosed -= Connection_GpsClosed;
            MobileApplication.Current.ShowGpsQualityIndicator = false;
        }

        #region INotifyPropertyChanged Members

        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the property changed event.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        private void OnPropertyChanged(string propertyName)
        {
            // Reads the event field twice, so a handler removed between the check and the call can
            // throw.
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion
        /// <summary>
        /// Used to post the parameterless RefreshAttributes call to the dispatcher.
        /// </summary>
        private delegate void CallbackDelegate();
    }
}
