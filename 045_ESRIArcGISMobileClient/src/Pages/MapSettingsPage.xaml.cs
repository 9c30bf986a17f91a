/*
 * Settings page that edits a page-local copy of the map snapping, pan and zoom options and writes
 * them back to an ApplicationSettings object only when OK is pressed. When ApplicationSettings is
 * assigned, its values are copied into the page's dependency properties and the page subscribes to
 * its PropertyChanged, so later outside changes are mirrored in. Pan and zoom buttons toggle their
 * modes directly. Tolerance and tolerance units are picked from one shared CommandListPage whose
 * items run relay commands, and the Other choice opens an EditNumericValuePage instead. OK and
 * Cancel both raise Completed with a matching status, and Cancel leaves ApplicationSettings
 * untouched.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using ESRI.ArcGIS.Mobile.Client.Controls;
using ESRI.ArcGIS.Mobile.Client.Tasks.ViewMap;
using ESRI.ArcGIS.Mobile.SpatialReferences;

namespace ESRI.ArcGIS.Mobile.Client.Pages
{
    /// <summary>
    /// Interaction logic for MapSettingsPage.xaml
    /// </summary>
    public partial class MapSettingsPage : MobileApplicationPage, ISettingsPage
    {
        #region Fields (11) 

        /// <summary>
        /// Backing store for the settings object the page edits; its change callback re-wires
        /// events and reloads the page's copy whenever the object is replaced.
        /// </summary>
        public static readonly DependencyProperty ApplicationSettingsProperty =
            DependencyProperty.Register("ApplicationSettings", typeof (ApplicationSettings), typeof (MapSettingsPage),
                                        new FrameworkPropertyMetadata((null),
                                                                      new PropertyChangedCallback(
                                                                          ApplicationSettingsChanged)));

        /// <summary>
        /// Page-local pan mode, defaulting to Drag until ApplicationSettings supplies a value.
        /// </summary>
        public static readonly DependencyProperty MapPanModeProperty =
            DependencyProperty.Register("MapPanMode", typeof (PanMode), typeof (MapSettingsPage),
                                        new UIPropertyMetadata(PanMode.Drag));

        public static readonly DependencyProperty MapZoomModeProperty =
            DependencyProperty.Register("MapZoomMode", typeof (ZoomMode), typeof (MapSettingsPage),
                                        new UIPropertyMetadata(ZoomMode.ZoomBox));

        /// <summary>
        /// The three snapping properties register no metadata, so they start at false, 0 and null
        /// until settings are applied.
        /// </summary>
        public static readonly DependencyProperty SnappingEnabledProperty =
            DependencyProperty.Register("SnappingEnabled", typeof (bool), typeof (MapSettingsPage));

        public static readonly DependencyProperty SnappingToleranceProperty =
            DependencyProperty.Register("SnappingTolerance", typeof (double), typeof (MapSettingsPage));

        public static readonly DependencyProperty SnappingToleranceUnitsProperty =
            DependencyProperty.Register("SnappingToleranceUnits", typeof (SnappingUnitHelper), typeof (MapSettingsPage));

        /// <summary>
        /// Delegate list behind the Completed event, invoked by OnCompleted.
        /// </summary>
        EventHandler<CompletedEventArgs> _completed;

        /// <summary>
        /// Exists only while a custom tolerance is being typed; EndSnappingToleranceEdit unhooks
        /// its events and sets it back to null.
        /// </summary>
        EditNumericValuePage _editNumericValuePage;
        /// <summary>
        /// Created lazily and reused for both the tolerance list and the units list; each button
        /// clears its items before refilling them.
        /// </summary>
        CommandListPage _commandListPage;
        RelayCommand _editSnappingToleranceCommand;
        RelayCommand _editSnappingToleranceUnitsCommand;
        #endregion Fields 

        #region Constructors (1) 

        public MapSettingsPage()
        {
            this.InitializeComponent();

            this.Title = Properties.Resources.MapSettingsTitle;
            this.Note = Properties.Resources.MapSettingsNote;
            this.ImageSource = ViewMapTask.LargeImageSource;

            // Cancel is placed among the back commands and OK among the forward ones; the
            // overrides below decide what each does on this page.
            BackCommands.Add(CancelCommand);
            ForwardCommands.Add(OkCommand);
        }

        #endregion Constructors 

        #region Properties (9) 

        public ApplicationSettings ApplicationSettings
        {
            get { return (ApplicationSettings) GetValue(ApplicationSettingsProperty); }
            set { SetValue(ApplicationSettingsProperty, value); }
        }

        public bool SnappingEnabled
        {
            get { return (bool) GetValue(SnappingEnabledProperty); }
            set { SetValue(SnappingEnabledProperty, value); }
        }

        public double SnappingTolerance
        {
            get { return (double) GetValue(SnappingToleranceProperty); }
            set { SetValue(SnappingToleranceProperty, value); }
        }

        public SnappingUnitHelper SnappingToleranceUnits
        {
            get { return (SnappingUnitHelper) GetValue(SnappingToleranceUnitsProperty); }
            set { SetValue(SnappingToleranceUnitsProperty, value); }
        }

        public PanMode MapPanMode
        {
            get { return (PanMode) GetValue(MapPanModeProperty); }
            set { SetValue(MapPanModeProperty, value); }
        }

        public ZoomMode MapZoomMode
        {
            get { return (ZoomMode) GetValue(MapZoomModeProperty); }
            set { SetValue(MapZoomModeProperty, value); }
        }

        /// <summary>
        /// Creates the shared list page on first use and hooks its cancel handler once, so repeated
        /// use never adds a second handler.
        /// </summary>
        private CommandListPage CommandListPage
        {
            get
            {
                if (_commandListPage == null)
                {
                    _commandListPage = new CommandListPage();
                    _commandListPage.ClickCancel += _commandListPage_ClickCancel;
                }
                return _commandListPage;
            }
        }

        /// <summary>
        /// Built once on first use and reused, so every tolerance item in the list shares one
        /// command instance.
        /// </summary>
        private RelayCommand EditSnappingToleranceCommand
        {
            get
            {
                return _editSnappingToleranceCommand ??
                       (_editSnappingToleranceCommand =
                        new RelayCommand(param => EditSnappingToleranceCommandExecute(param)));
            }
        }

        private RelayCommand EditSnappingToleranceUnitsCommand
        {
            get
            {
                return _editSnappingToleranceUnitsCommand ??
                       (_editSnappingToleranceUnitsCommand =
                        new RelayCommand(param => EditSnappingToleranceUnitsCommandExecute(param)));
            }
        }

        #endregion Properties 

        public event EventHandler<CompletedEventArgs> Completed
        {
            add { _completed += value; }
            remove { _completed -= value; }
        }

        private void OnCompleted(CompletedStatus status)
        {
            // Copies the delegate to a local first, so a handler removed between the null check
            // and the call cannot cause a null invocation.
            EventHandler<CompletedEventArgs> completed = _completed;
            if (null != completed)
                completed(this, new CompletedEventArgs(status));
        }

        /// <summary>
        /// Order matters: the old object is unsubscribed first, then the new values are copied in,
        /// then the new object is subscribed, so the replaced object can no longer push changes
        /// into the page. If the new value is null, the page keeps its current values.
        /// </summary>
        private static void ApplicationSettingsChanged(DependencyObject property, DependencyPropertyChangedEventArgs args)
        {
            MapSettingsPage settings = (MapSettingsPage) property;
            settings.DetachFromEvents(args.OldValue as ApplicationSettings);
            settings.ApplyApplicationSettings(settings.ApplicationSettings);
            settings.AttachToEvents(settings.ApplicationSettings);
        }

        private void AttachToEvents(ApplicationSettings settings)
        {
            if (settings != null)
                settings.PropertyChanged += settings_PropertyChanged;
        }

        private void DetachFromEvents(ApplicationSettings settings)
        {
            if (settings != null)
                settings.PropertyChanged -= settings_PropertyChanged;
        }

        /// <summary>
        /// Copies a single changed setting into the page's copy by matching the property name
        /// string; any other name is ignored. An outside change therefore overwrites an unsaved
        /// edit of that same value on the page.
        /// </summary>
        private void settings_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "SnappingEnabled")
                SnappingEnabled = ApplicationSettings.SnappingEnabled;
            else if (e.PropertyName == "SnappingTolerance")
                SnappingTolerance = ApplicationSettings.SnappingTolerance;
            else if (e.PropertyName == "SnappingToleranceUnits")
                SnappingToleranceUnits = ApplicationSettings.SnappingToleranceUnits;
            else if (e.PropertyName == "MapPanMode")
                MapPanMode = ApplicationSettings.MapPanMode;
            else if (e.PropertyName == "MapZoomMode")
                MapZoomMode = ApplicationSettings.MapZoomMode;
        }

        private void ApplyApplicationSettings(ApplicationSettings settings)
        {
            // With null settings the page keeps whatever values it already holds.
            if (settings == null)
            {
                return;
            }
            SnappingEnabled = settings.SnappingEnabled;
            SnappingTolerance = settings.SnappingTolerance;
            SnappingToleranceUnits = settings.SnappingToleranceUnits;
            MapPanMode = settings.MapPanMode;
            MapZoomMode = settings.MapZoomMode;
        }

        protected override void OnCancelCommandExecute()
        {
            OnCompleted(CompletedStatus.Canceled);
        }

        protected override void OnOkCommandExecute()
        {
            // Values are written back only here. Each assignment may raise PropertyChanged, which
            // settings_PropertyChanged echoes back with the same value. Without a settings object
            // the edits are dropped, but Completed still reports NoError.
            if (ApplicationSettings != null)
            {
                ApplicationSettings.SnappingEnabled = SnappingEnabled;
                ApplicationSettings.SnappingTolerance = SnappingTolerance;
                ApplicationSettings.SnappingToleranceUnits = SnappingToleranceUnits;
                ApplicationSettings.MapPanMode = MapPanMode;
                ApplicationSettings.MapZoomMode = MapZoomMode;
            }
            OnCompleted(CompletedStatus.NoError);
        }

        private void SnappingEnabledButton_Click(object sender, EventArgs e)
        {
            SnappingEnabled = !SnappingEnabled;
        }

        private void SnappingToleranceButton_Click(object sender, EventArgs e)
        {
            // Rebuilt every time because the same list page also shows the unit choices.
            CommandListPage.CommandListItems.Clear();
            double[] values = new double[] { 1, 5, 10, 15, 20 };
            foreach (double value in values)
            {
                // Each item carries its value as a double parameter; for example, the item
                // labelled 5 runs EditSnappingToleranceCommand with 5.0. Labels use the US English
                // number format, so the text does not vary with the current culture.
                double dValue = value;
                CommandListPage.CommandListItems.Add(
                    new CommandListPageItem(EditSnappingToleranceCommand, dValue.ToString(Utility.EnglishUSCulture.NumberFormat), dValue));
            }
            // The Other item passes null, which EditSnappingToleranceCommandExecute treats as a
            // request for free numeric entry.
            CommandListPage.CommandListItems.Add(new CommandListPageItem(EditSnappingToleranceCommand, Properties.Resources.Other, null));
            CommandListPage.Title = Properties.Resources.SnappingToleranceTitle;
            CommandListPage.Note = Properties.Resources.SnappingToleranceNote;
            MobileApplication.Current.Transition(CommandListPage);
        }

        private void EditSnappingToleranceCommandExecute(object parameter)
        {
            // A null parameter means Other: it opens a numeric editor seeded with the current
            // tolerance that accepts only positive doubles. Any other parameter is the chosen
            // preset, which is cast back to double before the page returns to itself.
            if (parameter == null)
            {
                _editNumericValuePage = new EditNumericValuePage();
                _editNumericValuePage.ClickCancel += _editNumericValuePage_ClickCancel;
                _editNumericValuePage.ClickSave += _editNumericValuePage_ClickSave;

                _editNumericValuePage.Title = Properties.Resources.SnappingToleranceTitle;
                _editNumericValuePage.Note = Properties.Resources.EditSnappingToleranceNote;
                _editNumericValuePage.ImageSource = ImageSource;

                // Clearing first leaves the positive-double rule as the only one, whatever rules
                // the editor held before.
                _editNumericValuePage.ValidationRules.Clear();
                _editNumericValuePage.ValidationRules.Add(new PositiveDoubleValidationRule());

                _editNumericValuePage.DoubleValue = SnappingTolerance;

                MobileApplication.Current.Transition(_editNumericValuePage);
            }
            else
            {
                SnappingTolerance = (double)parameter;
                MobileApplication.Current.Transition(this);
            }
        }

        private void EndSnappingToleranceEdit()
        {
            // Navigates back, then unhooks the handlers and drops the editor, so the next Other
            // choice builds a fresh editor.
            MobileApplication.Current.Transition(this);
            _editNumericValuePage.ClickCancel -= _editNumericValuePage_ClickCancel;
            _editNumericValuePage.ClickSave -= _editNumericValuePage_ClickSave;
            _editNumericValuePage = null;
        }

        private void _editNumericValuePage_ClickCancel(object sender, EventArgs e)
        {
            EndSnappingToleranceEdit();
        }

        private void _editNumericValuePage_ClickSave(object sender, EventArgs e)
        {
            // Reads the value before EndSnappingToleranceEdit sets the editor reference to null.
            SnappingTolerance = _editNumericValuePage.DoubleValue;
            EndSnappingToleranceEdit();
        }

        private void SnappingToleranceUnitsButton_Click(object sender, EventArgs e)
        {
            CommandListPage.CommandListItems.Clear();
            CommandListPage.CommandListItems.Add(new CommandListPageItem(EditSnappingToleranceUnitsCommand, Properties.Resources.Feet, Unit.Foot));
            CommandListPage.CommandListItems.Add(new CommandListPageItem(EditSnappingToleranceUnitsCommand, Properties.Resources.Yards, Unit.Yard));
            CommandListPage.CommandListItems.Add(new CommandListPageItem(EditSnappingToleranceUnitsCommand, Properties.Resources.Meters, Unit.Meter));
            CommandListPage.CommandListItems.Add(new CommandListPageItem(EditSnappingToleranceUnitsCommand, Properties.Resources.Miles, Unit.Mile));
            CommandListPage.CommandListItems.Add(new CommandListPageItem(EditSnappingToleranceUnitsCommand, Properties.Resources.Kilometers, Unit.Kilometer));
            // The pixel item passes the localized Pixel string instead of a Unit value;
            // EditSnappingToleranceUnitsCommandExecute compares against that string to tell it
            // apart.
            CommandListPage.CommandListItems.Add(new CommandListPageItem(EditSnappingToleranceUnitsCommand, Properties.Resources.Pixels, Properties.Resources.Pixel));

            CommandListPage.Title = Properties.Resources.SnappingToleranceUnitTitle;
            CommandListPage.Note = Properties.Resources.SnappingToleranceUnitNote;
            MobileApplication.Current.Transition(CommandListPage);
        }

        private void EditSnappingToleranceUnitsCommandExecute(object parameter)
        {
            if (parameter != null)
            {
                // A parameter whose text equals the Pixel resource selects pixel snapping with
                // Unit.Unknown. Any other parameter is cast to Unit and selects linear units; for
                // example, Unit.Meter gives LinearUnits with Meter. A null parameter does nothing,
                // and the list page stays shown.
                if (string.Compare(Properties.Resources.Pixel, parameter.ToString()) == 0)
                    SnappingToleranceUnits = new SnappingUnitHelper(SnapToleranceUnits.Pixel, Unit.Unknown);
                else
                    SnappingToleranceUnits = new SnappingUnitHelper(SnapToleranceUnits.LinearUnits, (Unit)parameter);

                MobileApplication.Current.Transition(this);
            }
        }

        /// <summary>
        /// Two-state toggle: Drag becomes Recenter, and any other value becomes Drag.
        /// </summary>
        private void MapPanModeButton_Click(object sender, EventArgs e)
        {
            if (this.MapPanMode == PanMode.Drag)
                this.MapPanMode = PanMode.Recenter;
            else
                this.MapPanMode = PanMode.Drag;
        }

        /// <summary>
        /// Two-state toggle: ZoomBox becomes DragRectangle, and any other value becomes ZoomBox.
        /// </summary>
        private void MapZoomModeButton_Click(object sender, EventArgs e)
        {
            if (MapZoomMode == ZoomMode.ZoomBox)
                MapZoomMode = ZoomMode.DragRectangle;
            else
                MapZoomMode = ZoomMode.ZoomBox;
        }

        /// <summary>
        /// Cancelling either list returns to this page without changing any value.
        /// </summary>
        void _commandListPage_ClickCancel(object sender, EventArgs e)
        {
            MobileApplication.Current.Transition(this);
        }
    }
}
