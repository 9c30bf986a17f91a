/*
 * Shows the map and its task menu. The constructor adds a back command and menu items for an
 * optional field crew task, Identify and Measure. When the map finishes loading, pan becomes the
 * active and default map action, and the caption shows the signed-in user. Identify always opens
 * one lazily created results page. Measure asks in a modal dialog whether to measure length, area
 * or features, then transitions to a new page for that choice.
 */
using System;
using System.Windows;
using ESRI.ArcGIS.Mobile.Client.Controls.MapActions;
using ESRI.ArcGIS.Mobile.Client.Properties;
using ESRI.ArcGIS.Mobile.Client.Tasks.ViewMap;
using ESRI.ArcGIS.Mobile.Client.Windows;

namespace ESRI.ArcGIS.Mobile.Client.Tasks.ViewMap
{
    /// <summary>
    /// Interaction logic for ViewMapPage.xaml
    /// </summary>
    public partial class ViewMapPage : MobileApplicationPage
    {
        /// <summary>
        /// Created on the first read of IdentifyResultsPage and kept, so every Identify transitions
        /// to the same page instance and its state.
        /// </summary>
        private IdentifyResultsPage _identifyResultsPage;

        /// <summary>
        /// Initializes a new instance of the ViewMapPage class.
        /// </summary>
        public ViewMapPage()
        {
            // Create ViewFieldCrew UI Command if the project has ViewFieldCrewTask configured.
            UICommand viewFieldCrewCommand = null;
            // The command is built before InitializeComponent but added to MenuItems only
            // afterwards. With no ViewFieldCrewTask configured it stays null, so no menu item is
            // added and ViewFieldCrewCommandExecute cannot be reached from this menu.
            if (MobileApplication.Current.Project.ViewFieldCrewTask != null)
                viewFieldCrewCommand = new UICommand(Properties.Resources.ViewFieldCrewTaskName, param => this.ViewFieldCrewCommandExecute());

            // Required to initialize variables.
            InitializeComponent();

            Title = Properties.Resources.ViewMapTaskCaption;
            Note = Properties.Resources.ViewMapTaskDescription;
            ImageSource = ViewMapTask.LargeImageSource;

            BackCommands.Add(this.BackCommand);

            if (viewFieldCrewCommand != null)
                MenuItems.Add(CreateCommandMenuItem(viewFieldCrewCommand));

            // Menu order is: field crew (when configured), then Identify, then Measure.
            MenuItems.Add(CreateCommandMenuItem(new UICommand(Properties.Resources.Identify, param => this.IdentifyCommandExecute())));
            // Measure gets a can-execute predicate, so it stays unavailable until the page is
            // loaded and the project has a ViewMapTask.
            MenuItems.Add(CreateCommandMenuItem(new UICommand(Properties.Resources.Measure, param => this.MeasureCommandExecute(), param => this.MeasureCommandCanExecute())));
        }

        public IdentifyResultsPage IdentifyResultsPage
        {
            get
            {
                if (_identifyResultsPage == null)
                {
                    _identifyResultsPage = new IdentifyResultsPage();
                }
                return _identifyResultsPage;
            }
        }

        // Handles the event that the map control has finished loading its basemap layers,
        // feature layers and any other associated objects.
        private void MapControl_MapLoaded(object sender, EventArgs e)
        {
            // The default MapAction when presenting the map to the user is usually the Pan action.
            MapAction panMapAction = MapControl.GetCurrentPanMapAction();
            // Pan is made both the default action and the current one, so the map starts in pan
            // mode.
            MapControl.DefaultMapAction = panMapAction;
            MapControl.SetCurrentMapAction(panMapAction);

            // Update the caption with the current logged in user.
            if (MobileApplication.Current.Project.IdentityManager != null)
            {
                // The caption changes only when the project has an IdentityManager; without one,
                // DisplayName keeps its earlier value.
                this.DisplayName = MobileApplication.Current.Project.IdentityManager.CurrentIdentity.DisplayName;
            }
        }

        protected override void OnBackCommandExecute()
        {
            // Back goes straight to PreviousPage through the application's transition.
            MobileApplication.Current.Transition(this.PreviousPage);
        }

        private void ViewFieldCrewCommandExecute()
        {
            MobileApplication.Current.Project.ViewFieldCrewTask.Execute();
        }

        private void IdentifyCommandExecute()
        {
            MobileApplication.Current.Transition(this.IdentifyResultsPage);
        }

        private bool MeasureCommandCanExecute()
        {
            // Returns false before the page is loaded, so the Measure item cannot start a dialog
            // whose Owner window is not yet available.
            if (!this.IsLoaded)
                return false;

            // Measure is an extension of the Maps tasks (Ex. Find Address)
            return MobileApplication.Current.Project.ViewMapTask != null;
        }

        private void MeasureCommandExecute()
        {
            // Ask the user which type of measure they would like to take.
            CommandLinkWindow commandLinkWindow = new CommandLinkWindow();
            commandLinkWindow.Title = Properties.Resources.Measure;
            commandLinkWindow.Message = Properties.Resources.MeasureQuestion;
            commandLinkWindow.Owner = Window.GetWindow(this);
            commandLinkWindow.WindowStartupLocation = WindowStartupLocation.CenterOwner;

            CommandLinkWindowItem lengthItem = new CommandLinkWindowItem(Properties.Resources.Length, Properties.Resources.MeasureLength);
            commandLinkWindow.Items.Add(lengthItem);

            CommandLinkWindowItem areaItem = new CommandLinkWindowItem(Properties.Resources.Area, Properties.Resources.MeasureArea);
            commandLinkWindow.Items.Add(areaItem);

            CommandLinkWindowItem featuresItem = new CommandLinkWindowItem(Properties.Resources.Feature, Properties.Resources.MeasureFeatures);
            commandLinkWindow.Items.Add(featuresItem);

            CommandLinkWindowItem cancel = new CommandLinkWindowItem(Properties.Resources.Cancel, string.Empty);
            commandLinkWindow.Items.Add(cancel);
            // ShowDialog blocks until the user picks an item. Result is then compared by reference
            // with the item objects made above.
            commandLinkWindow.ShowDialog();

            if (commandLinkWindow.Result == cancel)
                return;

            // Length and Area use the same MeasurePage with different MeasureMode values, and
            // Feature opens MeasureFeaturesPage. Any Result that matches none of these leaves page
            // null, so no transition happens.
            IPage page = null;
            if (commandLinkWindow.Result == lengthItem)
            {
                page = new MeasurePage() { MeasureMode = MeasureMode.Length };
            }
            else if (commandLinkWindow.Result == areaItem)
            {
                page = new MeasurePage() { MeasureMode = MeasureMode.Area };
            }
            else if (commandLinkWindow.Result == featuresItem)
            {
                page = new MeasureFeaturesPage();
            }

            if (page != null)
                MobileApplication.Current.Transition(page);
        }

        private void GeocodingCommandExecute()
        {
            // Ask the user which type of Find operation they would like to perform.
            CommandLinkWindow commandLinkWindow = new CommandLinkWindow();
            commandLinkWindow.Title = Properties.Resources.Geocoding;
            commandLinkWindow.Message = Properties.Resources.GeocodingQuestion;
            commandLinkWindow.Owner = Window.GetWindow(this);
            commandLinkWindow.WindowStartupLocation = WindowStartupLocation.CenterOwner;

            CommandLinkWindowItem addressItem = new CommandLinkWindowItem(Properties.Resources.GeocodingAddress, Properties.Resources.GeocodingAddressMessage);
            commandLinkWindow.Items.Add(addressItem);

            CommandLinkWindowItem intersectionItem = new CommandLinkWindowItem(Properties.Resources.GeocodingIntersection, Properties.Resources.GeocodingIntersectionMessage);
            commandLinkWindow.Items.Add(intersectionItem);

            CommandLinkWindowItem cancel = new CommandLinkWindowItem(Properties.Resources.Cancel, string.Empty);
            commandLinkWindow.Items.Add(cancel);
            commandLinkWindow.ShowDialog();

            if (commandLinkWindow.Result == cancel)
                return;

            IPage page = null;
            if (commandLinkWindow.Result == addressItem)
            {
                page = new MeasurePage() { MeasureMode = MeasureMode.Length };
            }
            else if (commandLinkWindow.Result == intersectionItem)
            {
                page = new MeasurePage() { MeasureMode = MeasureMode.Area };
            }

            if (page != null)
                MobileApplication.Current.Transition(page);
        }
    }
}
