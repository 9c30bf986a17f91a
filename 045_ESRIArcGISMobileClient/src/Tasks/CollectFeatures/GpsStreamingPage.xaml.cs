using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using ESRI.ArcGIS.Mobile.Client.Tasks.CollectFeatures;
using ESRI.ArcGIS.Mobile.Client.Controls;
using ESRI.ArcGIS.Mobile.Client.Controls.MapActions;
using ESRI.ArcGIS.Mobile.Geometries;
namespace ESRI.ArcGIS.Mobile.Client.Tasks.CollectFeatures
{
	public partial class GpsStreamingPage : MobileApplicationPage
	{		
		/// <summary>
		/// Any assignment to this field goes through the ViewModel setter so the StateChanged
		/// handler follows the current instance.
		/// </summary>
		GpsStreamingViewModel _viewModel;
		SketchHelper _sketchHelper;

		#region constructor
		/// <summary>
		/// Constructs an instance of the GPSStreamingPage class.
		/// </summary>
		public GpsStreamingPage()
		{
			// The view model is set through ViewModel, so Loaded and MapLoaded may run with it
			// still null; each handler checks for that.
			InitializeComponent();
			this.ImageSource = CollectFeaturesTask.LargeGpsStreamingImageSource;
			this.BackCommands.Add(this.CancelCommand);
			this.OkCommand.Text = Properties.Resources.Accept;
			this.ForwardCommands.Add(this.OkCommand);
			this.MenuItems.Add(this.CreateCommandMenuItem(SettingsCommand));
		}
		#endregion

		#region public properties
		UICommand _settingsCommand;
		/// <summary>
		/// Gets the command for showing the setting page.
		/// </summary>
		public IUICommand SettingsCommand
		{
			get
			{
				if (_settingsCommand == null)
					_settingsCommand = new UICommand(Properties.Resources.StreamingSettings,
					  param => this.OnSettingsCommandExecute(), param => this.CanExecuteCommand);
				return _settingsCommand;
			}
		}

		ObservableCollection<IUICommand> _customActions = new ObservableCollection<IUICommand>();

		/// <summary>
		/// Gets the collection of UICommand objects to be displayed on the page.
		/// </summary>
		public ObservableCollection<IUICommand> CustomActions
		{
			get { return _customActions; }
		}
		#endregion


		#region public event
		/// <summary>
		/// Occurs after the cancel button is clicked.
		/// </summary>
		public event EventHandler ClickCancel;
		/// <summary>
		/// Occurs after the OK button is clicked.
		/// </summary>
		public event EventHandler ClickNext;
		/// <summary>
		/// Occurs after the Settings button is clicked.
		/// </summary>
		public event EventHandler ClickSettings;
		#endregion
		#region internal properties
		internal GpsStreamingViewModel ViewModel
		{
			get { return _viewModel; }
			set
			{
				// Unhooking the old instance first keeps a replaced view model from still calling
				// back into this page.
				if (_viewModel != null)
					_viewModel.StateChanged -= _viewModel_StateChanged;

				_viewModel = value;

				if (_viewModel != null)
					_viewModel.StateChanged += _viewModel_StateChanged;
			}
		}
		internal ESRI.ArcGIS.Mobile.Geometries.Geometry Geometry
		{
			get
			{
				if (_viewModel == null)
					return null;

				return _viewModel.Geometry;
			}
		}
		#endregion
		#region private methods
		private void UserControl_Loaded(object sender, RoutedEventArgs e)
		{
			// Show the  signal quality indicator.
			this.DataContext = _viewModel;
			this._gpsStatusContent.Content = MobileApplication.Current.GpsConnectionManager.StatusControl;
		}
		private void _mapControl_MapLoaded(object sender, EventArgs ev)
		{
			// Add the pan action to the default actions for the map control.
			MapAction panAction = this.MapControl.GetCurrentPanMapAction();
			this.MapControl.DefaultMapAction = panAction;
			this.MapControl.SetCurrentMapAction(panAction);
			// Built once per load; MapLoaded can fire again, and the null check stops a second
			// sketch being added over the first.
			if (this._sketchHelper == null && _viewModel != null)
				this._sketchHelper = new SketchHelper(this._viewModel.Geometry, this.MapControl.Map);
		}
		private void UserControl_Unloaded(object sender, RoutedEventArgs e)
		{
			// The sketch is dropped on unload so the next MapLoaded builds a fresh one on the
			// current geometry.
			if (this._sketchHelper != null)
			{
				this._sketchHelper.RemoveFromMap();
				this._sketchHelper = null;
			}
			
			// Clear the data context.
			this.DataContext = null;
			this._gpsStatusContent.Content = null;
		}
		protected override void OnCancelCommandExecute()
		{
			// stop creating streaming geometry 
			if (_viewModel != null)
				_viewModel.StopStreaming();
		
			// close page at next transition.
			OnClickCancel();
		}
		private bool CanExecuteCommand
		{
			get
			{
				if (_viewModel == null)
					return false;
				// While positions are still streaming, OK and Settings stay disabled so the
				// geometry cannot be accepted half built.
				return !_viewModel.IsStreaming;
			}

		}
		/// <summary>
		/// Gets a flag indicating if the OK command can execute
		/// </summary>
		/// <returns>True if it can execute, false otherwise.</returns>
		protected override bool CanExecuteOkCommand()
		{
			return CanExecuteCommand;
		}
		/// <summary>
		/// Executes the OK command.
		/// </summary>
		protected override void OnOkCommandExecute()
		{
			// close the page at next transition.
			OnClickNext();
		}		
		private void OnSettingsCommandExecute()
		{
			OnClickSettings();
		}
		private void _viewModel_StateChanged(object sender, EventArgs e)
		{
			// StateChanged may be raised off the UI thread; the handler re-posts itself to the
			// dispatcher before touching WPF state.
			if (!this.Dispatcher.CheckAccess())
			{
				this.Dispatcher.BeginInvoke(new System.Threading.ThreadStart(() =>
				{
					this._viewModel_StateChanged(sender, e);
				}));
				return;
			}
			// Forces WPF to re-query CanExecute, so OK and Settings re-enable as soon as streaming
			// stops.
			CommandManager.InvalidateRequerySuggested();
		}							
		
		#endregion

		#region private events
		private void OnClickCancel()
		{
			if (this.ClickCancel != null)
				this.ClickCancel(this, EventArgs.Empty);
		}
		private void OnClickNext()
		{
			if (this.ClickNext != null)
				this.ClickNext(this, EventArgs.Empty);
		}
		private void OnClickSettings()
		{
			if (this.ClickSettings != null)
				this.ClickSettings(this, EventArgs.Empty);
		}
		#endregion
	}
}
