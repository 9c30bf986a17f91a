/*
 * Search panel control that lists search results and adds a chosen item to a map. It creates a
 * SearchViewModel as its DataContext and exposes an AddCommand as ItemSelectedCommand, rebuilding
 * that command whenever Map changes. When the command runs, OnExecuteBegun marks the task pane
 * busy and starts a 20-second timer. Success, failure, or a completion callback from the view
 * model or the command calls SearchHasCompleted, which stops the timer and clears the busy flag.
 * If the timer ticks first, it clears the flag itself and reports a timeout. OnApplyTemplate
 * connects these callbacks and sizes the result pages to the results list.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using ESRI.ArcGIS.Client;
using ESRI.ArcGIS.Mapping.OfficeIntegration.WPF.Resources;
using System.Windows.Threading;


namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// Control that displays a search panel.
    /// </summary>
    public class SearchControl : Control
    {
     
        
        // SearchBusyIndicatorTimeout is the time in milliseconds before we give up
        // waiting for the searches to complete and hide the busy indicator.
        private const double SearchBusyIndicatorTimeout = 20000;
        /// <summary>
        /// Height in device-independent units of one result row; dividing the list's height by it
        /// gives the page size.
        /// </summary>
        private const int ItemHeight = 67;

        /// <summary>
        /// Created once in the constructor and used as DataContext. This class pushes item types,
        /// category display, page size and the completion callback into it.
        /// </summary>
        private readonly SearchViewModel _searchViewModel;
        private ListBox _searchResultsList;
        
        /// <summary>
        /// Optional. When it is null, no busy flag or timeout is used and the view model's
        /// completion callback is not registered.
        /// </summary>
        public TaskPaneTabControl TaskPaneTabControl { get; set; }

        public static readonly DependencyProperty MapProperty =
            DependencyProperty.Register(
                "Map",
                typeof( Map ),
                typeof( SearchControl ),
                new PropertyMetadata( OnMapPropertyChanged ) );
        
        /// <summary>
        /// Defaults to feature services, map services and web maps. OnSearchTypeChanged copies only
        /// later changes into the view model, since WPF does not call the callback for the default
        /// value.
        /// </summary>
        public static readonly DependencyProperty SearchableItemTypesProperty =
            DependencyProperty.Register(
                "SearchableItemTypes",
                typeof( ItemType ),
                typeof( SearchControl ),
                new UIPropertyMetadata( ItemType.FeatureService | ItemType.MapService | ItemType.WebMap, OnSearchTypeChanged ) );


        public static readonly DependencyProperty ItemSelectedCommandProperty =
            DependencyProperty.Register(
                "ItemSelectedCommand",
                typeof( ICommand ),
                typeof( SearchControl ) );

        /// <summary>
        /// Has no change callback; OnApplyTemplate copies it into the view model once.
        /// </summary>
        public static readonly DependencyProperty PreventCategoriesDisplayProperty =
            DependencyProperty.Register(
                "PreventCategoriesDisplay",
                typeof( bool ),
                typeof( SearchControl ),
                new UIPropertyMetadata( false ) );

        /// <summary>
        /// Caption text for Execute button.
        /// </summary>
        public static readonly DependencyProperty ExecuteCaptionProperty =
            DependencyProperty.Register(
                "ExecuteCaption",
                typeof( string ),
                typeof( SearchControl ),
                new UIPropertyMetadata( Strings.Add ) );

        /// <summary>
        /// Caption text shown while executing.
        /// </summary>
        public static readonly DependencyProperty ExecutingCaptionProperty =
            DependencyProperty.Register(
                "ExecutingCaption",
                typeof( string ),
                typeof( SearchControl ),
                new UIPropertyMetadata( Strings.AddDotDot ) );

        /// <summary>
        /// Shown on execute only when ShowProgressBarOnExecute is true, and set to Hidden, not
        /// Collapsed, after success or failure.
        /// </summary>
        public static readonly DependencyProperty ProgressBarVisibilityProperty =
            DependencyProperty.Register(
                "ProgressBarVisibility",
                typeof( Visibility ),
                typeof( SearchControl ),
                new UIPropertyMetadata( Visibility.Collapsed ) );

        public static readonly DependencyProperty ShowProgressBarOnExecuteProperty =
            DependencyProperty.Register(
                "ShowProgressBarOnExecute",
                typeof( bool ),
                typeof( SearchControl ),
                new UIPropertyMetadata( false ) );


        
        static SearchControl()
        {
            // Makes WPF look up the default style and template keyed by this type; that template
            // is where OnApplyTemplate finds the SearchResultsList part.
            DefaultStyleKeyProperty.OverrideMetadata( typeof( SearchControl ),
                new FrameworkPropertyMetadata( typeof( SearchControl ) ) );
        }
        /// <summary>
        /// Not started until ResetBusyIndicator runs; its first Tick means the add took longer than
        /// the timeout.
        /// </summary>
        DispatcherTimer _hideBusyTimer = new DispatcherTimer {Interval = TimeSpan.FromMilliseconds( SearchBusyIndicatorTimeout )};

        public SearchControl()
        {
            _searchViewModel = new SearchViewModel();
            DataContext = _searchViewModel;

            // Map still holds its default null here, so the first command has no map. Its
            // CanExecute returns false until OnMapPropertyChanged replaces it.
            var mapCtrl = Map == null ? null :  ControlTreeHelper.FindAncestorOfType<MapControl>( Map );
            var mapCtrlViewModel = mapCtrl == null ? null : mapCtrl.ViewModel;

            ItemSelectedCommand = new AddCommand( Map,
                (e, o) => OnExecuteBegun(),
                (s, a) => OnExecuteSucceeded( a ),
                (s, a) => OnExecuteFailed( a ),
                mapCtrlViewModel );

        }

        public Map Map
        {
            get { return (Map)GetValue( MapProperty ); }
            set { SetValue( MapProperty, value ); }
        }
        /// <summary>
        /// Respond to change in the Map property.  Need to update the ItemSelectedCommand to point
        /// to the new Map.
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="args"></param>
        public static void OnMapPropertyChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args )
        {
            var ctr = obj as SearchControl;

            
            if ( ctr!= null )
            {
                // Finds the MapControl that contains the map so the new AddCommand can read its
                // ZoomToVisibleRange setting. The lambdas capture this control, so its methods
                // handle the command's callbacks.
                var mapCtrl = ctr.Map == null ?  null : ControlTreeHelper.FindAncestorOfType<MapControl>( ctr.Map ) ;
                var mapCtrlViewModel = mapCtrl == null ? null : mapCtrl.ViewModel;

                ctr.ItemSelectedCommand =  new AddCommand(  ctr.Map,
                    (e, o) => ctr.OnExecuteBegun(),
                    (s, a) => ctr.OnExecuteSucceeded( a ),
                    (s, a) => ctr.OnExecuteFailed( a ),
                    mapCtrlViewModel);
            }
        }


        public ItemType SearchableItemTypes
        {
            get { return (ItemType)GetValue( SearchableItemTypesProperty ); }
            set { SetValue( SearchableItemTypesProperty, value ); }
        }
        private static void OnSearchTypeChanged( DependencyObject obj, DependencyPropertyChangedEventArgs args )
        {
            var ctr = obj as SearchControl;
            if ( ctr != null )
            {
                // Keeps the view model's search filter in step with the property.
                ctr._searchViewModel.SearchableItemTypes = ctr.SearchableItemTypes;
            }
        }


        public ICommand ItemSelectedCommand
        {
            get { return (ICommand)GetValue( ItemSelectedCommandProperty ); }
            set { SetValue( ItemSelectedCommandProperty, value ); }
        }


        public bool PreventCategoriesDisplay
        {
            get { return (bool)GetValue( PreventCategoriesDisplayProperty ); }
            set { SetValue( PreventCategoriesDisplayProperty, value ); }
        }

        public string ExecuteCaption
        {
            get { return (string)GetValue( ExecuteCaptionProperty ); }
            set { SetValue( ExecuteCaptionProperty, value ); }
        }

        public string ExecutingCaption
        {
            get { return (string)GetValue( ExecutingCaptionProperty ); }
            set { SetValue( ExecutingCaptionProperty, value ); }
        }

        public Visibility ProgressBarVisibility
        {
            get { return (Visibility)GetValue( ProgressBarVisibilityProperty ); }
            set { SetValue( ProgressBarVisibilityProperty, value ); }
        }

        public bool ShowProgressBarOnExecute
        {
            get { return (bool)this.GetValue( ShowProgressBarOnExecuteProperty ); }
            set { this.SetValue( ShowProgressBarOnExecuteProperty, value ); }
        }


        public event EventHandler<ExceptionEventArgs> ExecuteFailed;
        public void OnExecuteFailed( ExceptionEventArgs args )
        {

            // Stops the timeout and clears the busy state before the error message is shown, so no
            // timeout message follows a failure that is already reported.
            SearchHasCompleted();

            // Display a simple message to the user;
            // more sophisticated error handling appropriate to the app should
            // be layered atop this.

            string message = Strings.SearchEncounteredUnknownError;

            // Falls back to a generic message when there is no exception message.
            if ( args !=  null  && args.Exception != null && args.Exception.Message != null )
                message = args.Exception.Message;

            RTLHelper.Instance.WindowsMessageBox(message, Strings.Error, MessageBoxButton.OK );

            ProgressBarVisibility =  Visibility.Hidden;

            // Subscribers are notified after the message box call and the progress bar update.
            if ( ExecuteFailed != null )
                ExecuteFailed( this, args );



        }

        public event EventHandler<ExecuteSucceededEventArgs> ExecuteSucceeded;
        public void OnExecuteSucceeded( ExecuteSucceededEventArgs args )
        {
            SearchHasCompleted();
            ProgressBarVisibility = Visibility.Hidden;

            if ( ExecuteSucceeded != null )
                ExecuteSucceeded( this, args );

        }


        public event EventHandler ExecuteBegun;
        public void OnExecuteBegun()
        {
            // The busy state and timeout apply only when a TaskPaneTabControl has been set.
            if ( TaskPaneTabControl != null )
            {
                TaskPaneTabControl.IsBusy = true;

                ResetBusyIndicator();
            }

            if ( ShowProgressBarOnExecute )
                ProgressBarVisibility = Visibility.Visible;

            // ExecuteBegun is raised with null event args.
            if ( ExecuteBegun != null )
                ExecuteBegun( this, null );
        }


        void ResetBusyIndicator()
        {
            // Stopping before starting restarts the full 20-second interval when a new add begins
            // while one is still pending.
            _hideBusyTimer.Stop();

            // Removing the handler before adding it keeps a single Tick handler however many times
            // this runs.
            _hideBusyTimer.Tick -= _hideBusyTimer_Tick;
            _hideBusyTimer.Tick += _hideBusyTimer_Tick;

            _hideBusyTimer.Start();
            // Records that a timeout is pending; SearchHasCompleted checks this before clearing
            // the busy flag.
            _waitingForTick = true;
        }


        private bool _waitingForTick;
        void _hideBusyTimer_Tick( object sender, EventArgs e )
        {
            // Stopped on the first tick, so the timeout message is shown once per
            // ResetBusyIndicator.
            _hideBusyTimer.Stop();
            _waitingForTick = false;
                        
            if ( TaskPaneTabControl != null )
                TaskPaneTabControl.IsBusy = false;

            string message = Strings.AddSearchResultsTakingTooLong;
            RTLHelper.Instance.WindowsMessageBox(message, Strings.Error, MessageBoxButton.OK );
        }


        public void SearchHasCompleted()
        {
            // stop the timer
            _hideBusyTimer.Stop();

            // Only a pending timeout clears IsBusy, so a call made when no add is pending leaves
            // IsBusy unchanged; the timer is stopped either way.
            if ( _waitingForTick )
            {
                _waitingForTick = false;

                if ( TaskPaneTabControl != null )
                TaskPaneTabControl.IsBusy = false;
            }
        }


        public override void OnApplyTemplate()
        {
            if ( _searchViewModel != null )
            {
                // The view model gets the completion hook only when a TaskPaneTabControl is
                // already set at the time the template is applied.
                if ( TaskPaneTabControl != null )
                    _searchViewModel.SearchHasCompletedCallback = SearchHasCompleted;

                _searchViewModel.PreventCategoryDisplay = PreventCategoriesDisplay;
            }

            // The command built for the current Map receives SearchHasCompleted as the
            // CompletedCallback that it passes to AddToMap.
            if ( ItemSelectedCommand != null )
            {
                ( ItemSelectedCommand as AddCommand ).CompletedCallback = SearchHasCompleted;
            }


            // Unhooks the list from the previous template, so a reapplied template does not keep
            // updating the page size from an old list.
            if ( _searchResultsList != null )
                _searchResultsList.SizeChanged -= SearchResultsList_SizeChanged;


            base.OnApplyTemplate();

            _searchResultsList = GetTemplateChild( "SearchResultsList" ) as ListBox;
         
            // The part is optional; without a SearchResultsList, this class never sets PageSize.
            if ( _searchResultsList != null)
                _searchResultsList.SizeChanged += SearchResultsList_SizeChanged;
        }

        void SearchResultsList_SizeChanged( object sender, SizeChangedEventArgs e )
        {
            // Rounds the height, then divides by 67 with integer division: a height of 340 gives 5
            // items per page, and a height under 67 gives 0.
            _searchViewModel.PageSize = Convert.ToInt32( e.NewSize.Height ) / ItemHeight;
        }


        /// <summary>
        /// Event data for ExecuteSucceeded; the success handler given to AddCommand receives this
        /// type and is forwarded to subscribers unchanged.
        /// </summary>
        public class ExecuteSucceededEventArgs : EventArgs
        {
            public string WebMapId { get; set; }
        }
    }
}
