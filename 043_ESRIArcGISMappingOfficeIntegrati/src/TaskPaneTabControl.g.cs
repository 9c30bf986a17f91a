using System;
using System.Windows;
using System.Windows.Controls;
using ESRI.ArcGIS.Mapping.ArcGISOnline;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF {
    
    
    /// <summary>
    /// TaskPaneTabControl
    /// </summary>
    public partial class TaskPaneTabControl : System.Windows.Controls.UserControl, System.ComponentModel.INotifyPropertyChanged {
        
        public static readonly System.Windows.DependencyProperty UserHasAccessProperty = System.Windows.DependencyProperty.Register(
            "UserHasAccess", typeof(bool), typeof(TaskPaneTabControl), new System.Windows.UIPropertyMetadata(onUserAccessChange));

        public static readonly System.Windows.DependencyProperty FixLocationsVisibilityProperty = System.Windows.DependencyProperty.Register(
            "FixLocationsVisibility", typeof(System.Windows.Visibility), typeof(TaskPaneTabControl), new System.Windows.UIPropertyMetadata(System.Windows.Visibility.Collapsed));
        
        private bool _isBusy = false;
        
        private bool showFixLocations = false;
        
        public LegendControl Legend {
            get;
            private set;
        }
        
        public SearchControl Search {
            get;
            private set;
        }
        
        public LookupErrorsControl FixLocations {
            get;
            private set;
        }
        
        public TaskPaneTabControl() {
            InitializeComponent();
            this.DataContext = this;
            
            ContentsTab.Header = ESRI.ArcGIS.Mapping.OfficeIntegration.WPF.Resources.Strings.MapContents;
            ContentsTab.Content = (Legend = new LegendControl());
            
            SearchTab.Header = ESRI.ArcGIS.Mapping.OfficeIntegration.WPF.Resources.Strings.Search;
            SearchControl searchControl = new SearchControl();
            searchControl.TaskPaneTabControl = this;
            SearchTab.Content = (Search = searchControl);
            
            FixLocationsTab.Header = ESRI.ArcGIS.Mapping.OfficeIntegration.WPF.Resources.Strings.ErrorsTabHeader;
            FixLocationsTab.Content = (FixLocations = new LookupErrorsControl());
            InitializeFixLocationsTab();
            
            Search.ExecuteBegun += (s, e) => {
                TabControl.SelectedIndex = 0;
            };
            
            Five20Environment.ArcGISOnline.User.SignedInOut += User_SignedInOut;
            UserHasAccess = Five20Environment.ArcGISOnline.UserHasPaidAndActiveSubscription;
        }
        
        public bool IsBusy {
            get {
                return _isBusy;
            }
            set {
                _isBusy = value;
                OnPropertyChanged("IsBusy");
            }
        }
        
        private void User_SignedInOut(object sender, System.EventArgs e) {
            this.Dispatcher.BeginInvoke(new System.Action(() => {
                UserHasAccess = Five20Environment.ArcGISOnline.UserHasPaidAndActiveSubscription;
                if (!UserHasAccess) {
                    SelectTab(TaskPaneTabs.MapContents);
                }
            }), null);
        }
        
        private void InitializeFixLocationsTab() {
            LookupErrorsViewModel vm = FixLocations.DataContext as LookupErrorsViewModel;
            if (vm != null) {
                vm.PropertyChanged += (s, e) => {
                    if (e.PropertyName != "HasErrors") {
                        return;
                    }
                    ShowFixLocations = vm.HasErrors;
                };
            }
        }
        
        public void SelectTab(TaskPaneTabs tabToSelect) {
            switch (tabToSelect) {
            case TaskPaneTabs.MapContents:
                TabControl.SelectedIndex = 0;
                break;
            case TaskPaneTabs.Search:
                TabControl.SelectedIndex = 1;
                break;
            case TaskPaneTabs.FixLocations:
                if (!ShowFixLocations) {
                    ShowFixLocations = true;
                }
                TabControl.SelectedIndex = 2;
                break;
            }
        }
        
        public bool UserHasAccess {
            get {
                return (bool)this.GetValue(UserHasAccessProperty);
            }
            set {
                this.SetValue(UserHasAccessProperty, value);
            }
        }
        
        private static void onUserAccessChange(System.Windows.DependencyObject o, System.Windows.DependencyPropertyChangedEventArgs args) {
            TaskPaneTabControl control = o as TaskPaneTabControl;
            if (control != null) {
                control.setFixLocationsVisibility();
            }
        }
        
        private void setFixLocationsVisibility() {
            FixLocationsVisibility = ShowFixLocations && UserHasAccess ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed;
        }
        
        public bool ShowFixLocations {
            get {
                return showFixLocations;
            }
            set {
                showFixLocations = value;
                setFixLocationsVisibility();
            }
        }
        
        public System.Windows.Visibility FixLocationsVisibility {
            get {
                return (System.Windows.Visibility)this.GetValue(FixLocationsVisibilityProperty);
            }
            set {
                this.SetValue(FixLocationsVisibilityProperty, value);
            }
        }
        
        private void Tab_IsVisibleChanged(object sender, System.Windows.DependencyPropertyChangedEventArgs e) {
            if (!(bool)e.NewValue) {
                TabControl.SelectedIndex = 0;
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected virtual void OnPropertyChanged(string propertyName) {
            if (PropertyChanged != null) {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
