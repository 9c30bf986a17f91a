/*
 * A settings page that edits the coordinate display format on a working copy and writes it back
 * only when the user confirms. Setting ApplicationSettings moves the event subscription from the
 * old settings object to the new one and copies its format into the page's CoordinateDisplayFormat
 * property. The format button fills a command list page with the available formats and moves to
 * it. Picking an entry parses its value into the working copy and returns here. OK stores the
 * working copy into the settings and raises Completed with NoError, while Cancel raises Completed
 * with Canceled and leaves the settings untouched.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Media;
using ESRI.ArcGIS.Mobile.Client.Properties;
using ESRI.ArcGIS.Mobile.Client.Pages;

namespace ESRI.ArcGIS.Mobile.Client.Pages
{
    /// <summary>
    /// Interaction logic for CoordinateDisplayFormatSettingsPage.xaml
    /// </summary>
    public partial class CoordinateDisplayFormatSettingsPage : MobileApplicationPage, ISettingsPage
    {
        /// <summary>
        /// The change callback keeps the page in step with whichever settings object is assigned,
        /// null included.
        /// </summary>
        public static readonly DependencyProperty ApplicationSettingsProperty =
            DependencyProperty.Register("ApplicationSettings",
                                        typeof(ApplicationSettings),
                                        typeof(CoordinateDisplayFormatSettingsPage),
                                        new FrameworkPropertyMetadata(null, ApplicationSettingsChanged));

        /// <summary>
        /// Holds the pending choice, which can differ from the stored setting until OK is pressed.
        /// </summary>
        public static readonly DependencyProperty CoordinateDisplayFormatProperty =
            DependencyProperty.Register("CoordinateDisplayFormat",
                                        typeof(CoordinateDisplayFormat),
                                        typeof(CoordinateDisplayFormatSettingsPage));                                        

        public ApplicationSettings ApplicationSettings
        {
            get { return (ApplicationSettings)GetValue(ApplicationSettingsProperty); }
            set { SetValue(ApplicationSettingsProperty, value); }
        }

        public CoordinateDisplayFormat CoordinateDisplayFormat
        {
            get { return (CoordinateDisplayFormat)GetValue(CoordinateDisplayFormatProperty); }
            set { SetValue(CoordinateDisplayFormatProperty, (CoordinateDisplayFormat)value); }
        }

        private CommandListPage _commandListPage;
        /// <summary>
        /// Created on first use and reused afterwards, so its cancel handler is attached exactly
        /// once.
        /// </summary>
        private CommandListPage CommandListPage
        {
            get 
            {
                if (_commandListPage == null)
                {
                    _commandListPage = new CommandListPage();
                    // Cancelling the list returns to this page without changing the pending
                    // format.
                    _commandListPage.ClickCancel += new EventHandler(_commandListPage_ClickCancel);
                }
                return _commandListPage;
            }
        }

        public CoordinateDisplayFormatSettingsPage()
        {
            InitializeComponent();

            Title = Properties.Resources.CoordinateFormatSettingTitle;
            Note = Properties.Resources.CoordinateFormatSettingNote;

            ImageSource = MobileApplication.LoadLocalImageResource("CoordinateDisplaySettings72.png");
            BackCommands.Add(CancelCommand);
            ForwardCommands.Add(OkCommand);
        }

        public event System.EventHandler<CompletedEventArgs> Completed;

        /// <summary>
        /// Copying the handler to a local first avoids calling a delegate that became null after
        /// the check.
        /// </summary>
        private void OnCompleted(CompletedStatus status)
        {
            System.EventHandler<CompletedEventArgs> handler = Completed;
            if (handler != null)
                handler(this, new CompletedEventArgs(status));
        }

        private static void ApplicationSettingsChanged(DependencyObject property, DependencyPropertyChangedEventArgs args)
        {
            CoordinateDisplayFormatSettingsPage settingsPage = (CoordinateDisplayFormatSettingsPage)property;

            // Order matters: unsubscribing from the old object first means it can no longer
            // overwrite the pending format, and the new value is copied before its later changes
            // are listened to.
            settingsPage.DetachFromEvents(args.OldValue as ApplicationSettings);
            settingsPage.ApplyApplicationSettings(settingsPage.ApplicationSettings);
            settingsPage.AttachToEvents(settingsPage.ApplicationSettings);
        }

        private void AttachToEvents(ApplicationSettings settings)
        {
            if (settings != null)
            {
                settings.PropertyChanged += settings_PropertyChanged;
            }
        }

        private void DetachFromEvents(ApplicationSettings settings)
        {
            if (settings != null)
            {
                settings.PropertyChanged -= settings_PropertyChanged;
            }
        }

        private void settings_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // An outside change to the stored format replaces the pending choice, so an edit not
            // yet confirmed is lost.
            if (e.PropertyName == "CoordinateDisplayFormat")
            {
                CoordinateDisplayFormat = ApplicationSettings.CoordinateDisplayFormat;
            }
        }

        private void ApplyApplicationSettings(ApplicationSettings settings)
        {
            if (settings != null)
            {
                CoordinateDisplayFormat = settings.CoordinateDisplayFormat;
            }
        }

        protected override void OnCancelCommandExecute()
        {
            // Cancel writes nothing back; the settings keep their stored value while the pending
            // format stays on the page.
            OnCompleted(CompletedStatus.Canceled);
        }

        protected override void OnOkCommandExecute()
        {
            // With no settings assigned, OK still completes with NoError but stores nothing.
            if (ApplicationSettings != null)
            {
                ApplicationSettings.CoordinateDisplayFormat = CoordinateDisplayFormat;
            }
            OnCompleted(CompletedStatus.NoError);
        }

        private void CoordinateDisplayFormatButton_Click(object sender, EventArgs e)
        {
            // Clearing first means each click rebuilds the ten entries instead of appending
            // another set.
            CommandListPage.CommandListItems.Clear();
            CommandListPage.DescriptionVisibility = Visibility.Visible;
            // Each entry carries a format value as its parameter, and the shared edit command
            // receives that value when the entry is chosen.
            CommandListPage.CommandListItems.Add(new CommandListPageItem(EditCoordinateDisplayFormatSettingCommand, Properties.Resources.Default, Client.CoordinateDisplayFormat.DefaultFormat, Properties.Resources.DefaultDescription));
            CommandListPage.CommandListItems.Add(new CommandListPageItem(EditCoordinateDisplayFormatSettingCommand, Properties.Resources.WGS84DMM, Client.CoordinateDisplayFormat.WGS84DMM, Properties.Resources.DMMDescription));
            CommandListPage.CommandListItems.Add(new CommandListPageItem(EditCoordinateDisplayFormatSettingCommand, Properties.Resources.WGS84DD, Client.CoordinateDisplayFormat.WGS84DD, Properties.Resources.DDDescription));
            CommandListPage.CommandListItems.Add(new CommandListPageItem(EditCoordinateDisplayFormatSettingCommand, Properties.Resources.WGS84DMS, Client.CoordinateDisplayFormat.WGS84DMS, Properties.Resources.DMSDescription));
            // UTM is the only entry given an empty description.
            CommandListPage.CommandListItems.Add(new CommandListPageItem(EditCoordinateDisplayFormatSettingCommand, Properties.Resources.UTM, Client.CoordinateDisplayFormat.UTM, ""));
            CommandListPage.CommandListItems.Add(new CommandListPageItem(EditCoordinateDisplayFormatSettingCommand, Properties.Resources.DD, Client.CoordinateDisplayFormat.DD, Properties.Resources.DDDescription));
            CommandListPage.CommandListItems.Add(new CommandListPageItem(EditCoordinateDisplayFormatSettingCommand, Properties.Resources.DMM, Client.CoordinateDisplayFormat.DMM, Properties.Resources.DMMDescription));
            CommandListPage.CommandListItems.Add(new CommandListPageItem(EditCoordinateDisplayFormatSettingCommand, Properties.Resources.DMS, Client.CoordinateDisplayFormat.DMS, Properties.Resources.DMSDescription));
            CommandListPage.CommandListItems.Add(new CommandListPageItem(EditCoordinateDisplayFormatSettingCommand, Properties.Resources.MGRS, Client.CoordinateDisplayFormat.MGRS, Properties.Resources.MGRSDescription));
            CommandListPage.CommandListItems.Add(new CommandListPageItem(EditCoordinateDisplayFormatSettingCommand, Properties.Resources.USNG, Client.CoordinateDisplayFormat.USNG, Properties.Resources.USNGDescription));
            CommandListPage.Title = Properties.Resources.CoordinateFormatOptionTitle;
            CommandListPage.Note = Properties.Resources.CoordinateFormatOptionNote;
            // The list page is then shown; control comes back through the edit command or the
            // list's cancel handler.
            MobileApplication.Current.Transition(CommandListPage);        
        }

        private RelayCommand _editCoordinateDisplayFormatSettingCommand;

        private RelayCommand EditCoordinateDisplayFormatSettingCommand
        {
            get
            {
                if (_editCoordinateDisplayFormatSettingCommand == null)
                {
                    // Built lazily once and shared by all ten list entries.
                    _editCoordinateDisplayFormatSettingCommand = new RelayCommand((param) => EditCoordinateDisplayFormatSettingCommandExecute((object)param));
                }
                return _editCoordinateDisplayFormatSettingCommand; 
            }
        }

        private void EditCoordinateDisplayFormatSettingCommandExecute(object parameter)
        {
            if (parameter != null)
            {
                // The parameter is matched by name, ignoring case, so a parameter whose text is
                // "wgs84dd" parses to WGS84DD; a name not in the enum makes Enum.Parse throw.
                CoordinateDisplayFormat = (CoordinateDisplayFormat) Enum.Parse(typeof(CoordinateDisplayFormat), parameter.ToString(), true);
                // Returning to this page happens only after a value was chosen; a null parameter
                // leaves the list page showing.
                MobileApplication.Current.Transition(this);                
            }
        }

        private void _commandListPage_ClickCancel(object sender, EventArgs e)
        {
            MobileApplication.Current.Transition(this);
        }
    }
}
