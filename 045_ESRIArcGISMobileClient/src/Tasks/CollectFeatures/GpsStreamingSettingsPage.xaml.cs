/*
 * Lets the user edit a GPS quality filter and GPS streaming settings, then save both to the
 * current project. Each click handler fills one shared CommandListPage with preset choices, and
 * each choice is bound to a command. That command either applies the chosen value at once and
 * returns here, or, for the "Other" item (null parameter), opens an EditNumericValuePage with a
 * validation rule and wires save and cancel handlers. Those handlers unhook themselves when the
 * edit ends. Edits change QualityFilter and StreamingSettings in place, and only Save writes the
 * results of their Clone calls into the project.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using ESRI.ArcGIS.Mobile.Client.Controls;
using ESRI.ArcGIS.Mobile.Client.Pages;
using ESRI.ArcGIS.Mobile.Client.Properties;
using ESRI.ArcGIS.Mobile.Client.ValueConverters;
using ESRI.ArcGIS.Mobile.Client.Windows;
using ESRI.ArcGIS.Mobile.Gps;
using ESRI.ArcGIS.Mobile.SpatialReferences;
using MessageBox = ESRI.ArcGIS.Mobile.Client.Windows.MessageBox;

namespace ESRI.ArcGIS.Mobile.Client.Tasks.CollectFeatures
{
	/// <summary>Represents a page that displays settings that are related to GPS streaming, and enables their modification.</summary>
	public partial class GpsStreamingSettingsPage : MobileApplicationPage
	{
		/// <summary>Identifies the <see cref="QualityFilterProperty"/> dependency property.</summary>
		public static readonly DependencyProperty QualityFilterProperty =
			DependencyProperty.Register("QualityFilter", typeof(GpsQualityFilter), typeof(GpsStreamingSettingsPage));
		/// <summary>Identifies the <see cref="StreamingSettingsProperty"/> dependency property.</summary>
		public static readonly DependencyProperty StreamingSettingsProperty =
			DependencyProperty.Register("StreamingSettings", typeof(GpsStreamingSettings), typeof(GpsStreamingSettingsPage));
		/// <summary>Identifies the <see cref="DefaultStreamingSettingsProperty"/> dependency property.</summary>
		public static readonly DependencyProperty DefaultStreamingSettingsProperty =
			DependencyProperty.Register("DefaultStreamingSettings", typeof(GpsStreamingSettings), typeof(GpsStreamingSettingsPage));

		/// <summary>
		/// Holds the numeric entry page for the "Other" edit in progress. It is set when that edit
		/// starts and reset to null by the matching End...Edit method, so only one such edit is
		/// tracked at a time.
		/// </summary>
		private EditNumericValuePage _editNumericValuePage;
		/// <summary>
		/// Backing field for the list page that every picker on this page reuses.
		/// </summary>
		private CommandListPage _commandListPage;
		// For read-only commands, store their references in private variables to preserve memory.
		private UICommand _saveCommand;
		/// <summary>
		/// Each command is created on first access through its property below and then kept for
		/// reuse.
		/// </summary>
		private RelayCommand _editFixStatusCommand, _editMaxPdopCommand,
			_editTimeIntervalCommand, _editDistanceIntervalCommand, _editDistanceUnitCommand;

		/// <summary>Initializes a new instance of the <see cref="GpsStreamingSettingsPage"/> class.</summary>
		public GpsStreamingSettingsPage()
		{
			InitializeComponent();
			Title = Properties.Resources.GpsStreamingSettingsTitle;
			Note = Properties.Resources.GpsStreamingSettingsNote;
			ImageSource = CollectFeaturesTask.LargeGpsImageSource;

			// Define back and forward commands.
			BackCommands.Add(CancelCommand);
			ForwardCommands.Add(SaveCommand);
		}

		/// <summary>
		/// Gets or sets the quality filter that determines when new GPS points are recorded.
		/// </summary>
		public GpsQualityFilter QualityFilter
		{
			get { return (GpsQualityFilter)GetValue(QualityFilterProperty); }
			set { SetValue(QualityFilterProperty, value); }
		}

		/// <summary>
		/// Gets or sets the GPS streaming settings for time-based or distance-based auto collection.
		/// </summary>
		public GpsStreamingSettings StreamingSettings
		{
			// RestoreDefaults_Click replaces this whole object rather than editing its members, so
			// anything bound to the dependency property sees a new value.
			get { return (GpsStreamingSettings)GetValue(StreamingSettingsProperty); }
			set { SetValue(StreamingSettingsProperty, value); }
		}

		/// <summary>
		/// Gets or sets the GPS streaming settings to be used if the user chooses to restore it to defaults.
		/// </summary>
		public GpsStreamingSettings DefaultStreamingSettings
		{
			// Used only as a template that RestoreDefaults_Click clones. While it is null,
			// restoring defaults does nothing.
			get { return (GpsStreamingSettings)GetValue(DefaultStreamingSettingsProperty); }
			set { SetValue(DefaultStreamingSettingsProperty, value); }
		}

		// Lazily initialize CommandListPage instance and its event handlers.
		private CommandListPage CommandListPage
		{
			get
			{
				// The page is created and its ClickCancel handler attached only once, so repeated
				// access never adds a second subscription.
				if (_commandListPage == null)
				{
					_commandListPage = new CommandListPage();
					_commandListPage.ClickCancel += _commandListPage_ClickCancel;
				}

				return _commandListPage;
			}
		}

		#region Commands

		private UICommand SaveCommand { get { return _saveCommand ?? (_saveCommand = new UICommand(Properties.Resources.Save, param => SaveCommandExecute())); } }
		private RelayCommand EditFixStatusCommand { get { return _editFixStatusCommand ?? (_editFixStatusCommand = new RelayCommand(param => EditFixStatusCommandExecute(param))); } }
		private RelayCommand EditMaxPdopCommand { get { return _editMaxPdopCommand ?? (_editMaxPdopCommand = new RelayCommand(param => EditMaxPdopCommandExecute(param))); } }
		private RelayCommand EditTimeIntervalCommand { get { return _editTimeIntervalCommand ?? (_editTimeIntervalCommand = new RelayCommand(param => EditTimeIntervalCommandExecute(param))); } }
		private RelayCommand EditDistanceIntervalCommand { get { return _editDistanceIntervalCommand ?? (_editDistanceIntervalCommand = new RelayCommand(param => EditDistanceIntervalCommandExecute(param))); } }
		private RelayCommand EditDistanceUnitCommand { get { return _editDistanceUnitCommand ?? (_editDistanceUnitCommand = new RelayCommand(param => EditDistanceUnitCommandExecute(param))); } }

		#endregion

		#region Command execution (private methods)

		/// <inheritdoc />
		protected override void OnCancelCommandExecute()
		{
			// Returns to the previous page without copying QualityFilter or StreamingSettings into
			// the project.
			MobileApplication.Current.Transition(PreviousPage);
		}

		/// <summary>
		/// Saving and navigating back both happen inside ApplySettings.
		/// </summary>
		private void SaveCommandExecute()
		{
			ApplySettings();
		}

		// Applies GPS streaming settings to the current project.
		private void ApplySettings()
		{
			// Both QualityFilter and StreamingSettings must be set before Save runs, since a null
			// here throws NullReferenceException. The project receives the results of Clone, not
			// the page's own objects.
			GpsQualityFilter newQualityFilter = QualityFilter.Clone();
			GpsStreamingSettings newStreamingSettings = StreamingSettings.Clone();

			// Save new settings.
			MobileApplication.Current.Project.CurrentGpsQualityFilter = newQualityFilter;
			MobileApplication.Current.Project.CurrentGpsStreamingSettings = newStreamingSettings;

			// Navigation happens only after both project properties have been assigned.
			MobileApplication.Current.Transition(PreviousPage);
		}

		private void FixStatus_Click(object sender, EventArgs e)
		{
			// The list is cleared first because the same CommandListPage is reused by every picker
			// and still holds the previous picker's items.
			CommandListPage.CommandListItems.Clear();
			// Every GpsFixStatus value except Invalid, ManualInput and Simulation becomes an item
			// whose parameter is the enum value itself, which EditFixStatusCommandExecute then
			// casts back.
			foreach (GpsFixStatus fixStatus in Enum.GetValues(typeof(GpsFixStatus)))
			{
				switch (fixStatus)
				{
					case GpsFixStatus.Invalid:
					case GpsFixStatus.ManualInput:
					case GpsFixStatus.Simulation:
						break;
					default:
						CommandListPage.CommandListItems.Add(new CommandListPageItem(EditFixStatusCommand, GpsFixStatusToStringConverter.Convert(fixStatus), fixStatus));
						break;
				}
			}
			CommandListPage.Title = Properties.Resources.RequiredFixType;
			CommandListPage.Note = Properties.Resources.RequiredFixTypeNote;
			MobileApplication.Current.Transition(CommandListPage);
		}

		private void EditFixStatusCommandExecute(object parameter)
		{
			// The fix status list has no "Other" entry, so a null parameter is ignored and the
			// list page stays shown.
			if (parameter != null)
			{
				QualityFilter.FixStatus = (GpsFixStatus)parameter;
				MobileApplication.Current.Transition(this);
			}
		}

		private void MaxPdop_Click(object sender, EventArgs e)
		{
			CommandListPage.CommandListItems.Clear();
			// Five preset PDOP limits are offered. Each parameter is a boxed double, which matches
			// the cast in EditMaxPdopCommandExecute.
			foreach (double pdop in new[] { 1.0, 3.0, 6.0, 14.0, 20.0 })
			{
				CommandListPage.CommandListItems.Add(new CommandListPageItem(EditMaxPdopCommand, PdopToStringConverter.Convert(pdop), pdop));
			}
			// A null parameter marks the "Other" item, which leads to free numeric entry.
			CommandListPage.CommandListItems.Add(new CommandListPageItem(EditMaxPdopCommand, Properties.Resources.Other, null));
			CommandListPage.Title = Properties.Resources.MaximumPdopValue;
			CommandListPage.Note = Properties.Resources.MaximumPdopValueNote;
			CommandListPage.ImageSource = ImageSource;
			MobileApplication.Current.Transition(CommandListPage);
		}

		private void EditMaxPdopCommandExecute(object parameter)
		{
			// A non-null parameter is a preset. For example, choosing 6.0 sets MaximumPdop to 6.0
			// and returns to this page.
			if (parameter != null)
			{
				QualityFilter.MaximumPdop = (double)parameter;
				MobileApplication.Current.Transition(this);
			}
			else
			{
				// Create and initialize edit page.
				_editNumericValuePage = new EditNumericValuePage();
				// These handlers are removed again in EndMaxPdopEdit.
				_editNumericValuePage.ClickCancel += OnCancelMaxPdop_Click;
				_editNumericValuePage.ClickSave += OnSaveMaxPdop_Click;
				_editNumericValuePage.Title = Properties.Resources.MaximumPdopValue;
				_editNumericValuePage.Note = Properties.Resources.MaximumPdopValueNote;
				_editNumericValuePage.ImageSource = ImageSource;
				// The rules are cleared before adding one, so only the positive-double rule
				// applies to this entry.
				_editNumericValuePage.ValidationRules.Clear();
				_editNumericValuePage.ValidationRules.Add(new PositiveDoubleValidationRule());
				// The entry page starts from the current limit, so saving without changes keeps
				// it.
				_editNumericValuePage.DoubleValue = QualityFilter.MaximumPdop;

				MobileApplication.Current.Transition(_editNumericValuePage);
			}
		}

		private void EndMaxPdopEdit()
		{
			// After navigating back, the handlers are detached and the page is dropped, so the
			// next "Other" choice builds a fresh page.
			MobileApplication.Current.Transition(this);
			_editNumericValuePage.ClickCancel -= OnCancelMaxPdop_Click;
			_editNumericValuePage.ClickSave -= OnSaveMaxPdop_Click;
			_editNumericValuePage = null;
		}

		private void OnCancelMaxPdop_Click(object sender, EventArgs e)
		{
			EndMaxPdopEdit();
		}

		private void OnSaveMaxPdop_Click(object sender, EventArgs e)
		{
			// DoubleValue must be read before EndMaxPdopEdit sets _editNumericValuePage to null.
			// Reversing these two lines would throw NullReferenceException.
			QualityFilter.MaximumPdop = _editNumericValuePage.DoubleValue;
			EndMaxPdopEdit();
		}

		private void TimeInterval_Click(object sender, EventArgs e)
		{
			CommandListPage.CommandListItems.Clear();
			// Labels are formatted with the US English number format, so they do not depend on the
			// current culture. Each parameter is a boxed int, matching the cast in
			// EditTimeIntervalCommandExecute.
			foreach (int timeInterval in new[] { 1, 5, 10, 15, 30, 45 })
			{
				CommandListPage.CommandListItems.Add(new CommandListPageItem(EditTimeIntervalCommand, timeInterval.ToString(Utility.EnglishUSCulture.NumberFormat), timeInterval));
			}
			CommandListPage.CommandListItems.Add(new CommandListPageItem(EditTimeIntervalCommand, Properties.Resources.Other, null));
			CommandListPage.Title = Properties.Resources.TimeInterval;
			CommandListPage.Note = Properties.Resources.TimeIntervalNote;
			MobileApplication.Current.Transition(CommandListPage);
		}

		private void EditTimeIntervalCommandExecute(object parameter)
		{
			if (parameter != null)
			{
				// The cast requires a boxed int, which the preset items supply.
				StreamingSettings.TimeInterval = (int)parameter;
				MobileApplication.Current.Transition(this);
			}
			else
			{
				// Create and initialize edit page.
				_editNumericValuePage = new EditNumericValuePage();
				_editNumericValuePage.ClickCancel += OnCancelTimeInterval_Click;
				_editNumericValuePage.ClickSave += OnSaveTimeInterval_Click;
				_editNumericValuePage.Title = Properties.Resources.TimeInterval;
				_editNumericValuePage.Note = Properties.Resources.TimeIntervalNote;
				_editNumericValuePage.ImageSource = ImageSource;
				_editNumericValuePage.ValidationRules.Clear();
				// The interval accepts only positive integers, unlike the positive-double rule
				// used for PDOP.
				_editNumericValuePage.ValidationRules.Add(new PositiveIntegerValidationRule());
				// The int is widened to double because the shared entry page works in doubles.
				_editNumericValuePage.DoubleValue = StreamingSettings.TimeInterval;

				MobileApplication.Current.Transition(_editNumericValuePage);
			}
		}

		private void EndTimeIntervalEdit()
		{
			MobileApplication.Current.Transition(this);
			_editNumericValuePage.ClickCancel -= OnCancelTimeInterval_Click;
			_editNumericValuePage.ClickSave -= OnSaveTimeInterval_Click;
			_editNumericValuePage = null;
		}

		private void OnCancelTimeInterval_Click(object sender, EventArgs e)
		{
			EndTimeIntervalEdit();
		}

		private void OnSaveTimeInterval_Click(object sender, EventArgs e)
		{
			try
			{
				// Convert.ToInt32 rounds to the nearest integer with ties going to even: 2.5
				// becomes 2 and 3.5 becomes 4. A value outside the Int32 range throws
				// OverflowException.
				StreamingSettings.TimeInterval = Convert.ToInt32(_editNumericValuePage.DoubleValue);
			}
			catch (OverflowException)
			{
				// This should never happen, as the control should invalidate inappropriate values, but just in case.
				MessageBox.ShowDialog(Properties.Resources.InvalidTimeIntervalValue, Properties.Resources.Error, MessageBoxButton.OK, MessageBoxImage.Hand);
			}
			finally
			{
				// The finally block closes the edit page and detaches its handlers whether or not
				// conversion succeeded. After an overflow, TimeInterval keeps its previous value.
				EndTimeIntervalEdit();
			}
		}

		private void DistanceInterval_Click(object sender, EventArgs e)
		{
			CommandListPage.CommandListItems.Clear();
			foreach (int distanceInterval in new[] { 1, 5, 10, 15, 30, 45 })
			{
				// The distance presets mirror the time presets and also pass boxed ints, matching
				// the cast in EditDistanceIntervalCommandExecute.
				CommandListPage.CommandListItems.Add(new CommandListPageItem(EditDistanceIntervalCommand, distanceInterval.ToString(Utility.EnglishUSCulture.NumberFormat), distanceInterval));
			}
			CommandListPage.CommandListItems.Add(new CommandListPageItem(EditDistanceIntervalCommand, Properties.Resources.Other, null));
			CommandListPage.Title = Properties.Resources.DistanceInterval;
			CommandListPage.Note = Properties.Resources.DistanceIntervalNote;
			MobileApplication.Current.Transition(CommandListPage);
		}

		private void EditDistanceIntervalCommandExecute(object parameter)
		{
			if (parameter != null)
			{
				StreamingSettings.DistanceInterval = (int)parameter;
				MobileApplication.Current.Transition(this);
			}
			else
			{
				// Create and initialize edit page.
				_editNumericValuePage = new EditNumericValuePage();
				_editNumericValuePage.ClickCancel += OnCancelDistanceInterval_Click;
				_editNumericValuePage.ClickSave += OnSaveDistanceInterval_Click;
				_editNumericValuePage.Title = Properties.Resources.DistanceInterval;
				_editNumericValuePage.Note = Properties.Resources.DistanceIntervalNote;
				_editNumericValuePage.ImageSource = ImageSource;
				_editNumericValuePage.ValidationRules.Clear();
				_editNumericValuePage.ValidationRules.Add(new PositiveIntegerValidationRule());
				// The current interval is widened to double to seed the entry page, as with the
				// time interval.
				_editNumericValuePage.DoubleValue = StreamingSettings.DistanceInterval;

				MobileApplication.Current.Transition(_editNumericValuePage);
			}
		}

		private void EndDistanceIntervalEdit()
		{
			MobileApplication.Current.Transition(this);
			_editNumericValuePage.ClickCancel -= OnCancelDistanceInterval_Click;
			_editNumericValuePage.ClickSave -= OnSaveDistanceInterval_Click;
			_editNumericValuePage = null;
		}

		private void OnCancelDistanceInterval_Click(object sender, EventArgs e)
		{
			EndDistanceIntervalEdit();
		}

		private void OnSaveDistanceInterval_Click(object sender, EventArgs e)
		{
			try
			{
				// Rounding and overflow behave as in OnSaveTimeInterval_Click, and the finally
				// block again ends the edit either way.
				StreamingSettings.DistanceInterval = Convert.ToInt32(_editNumericValuePage.DoubleValue);
			}
			catch (OverflowException)
			{
				// This should never happen, as the control should invalidate inappropriate values, but just in case.
				MessageBox.ShowDialog(Properties.Resources.InvalidDistanceIntervalValue, Properties.Resources.Error, MessageBoxButton.OK, MessageBoxImage.Hand);
			}
			finally
			{
				EndDistanceIntervalEdit();
			}
		}

		private void DistanceUnit_Click(object sender, EventArgs e)
		{
			CommandListPage.CommandListItems.Clear();
			// Five units are offered and there is no "Other" entry, so this list never sends a
			// null parameter to EditDistanceUnitCommandExecute.
			CommandListPage.CommandListItems.Add(new CommandListPageItem(EditDistanceUnitCommand, Properties.Resources.Feet, Unit.Foot));
			CommandListPage.CommandListItems.Add(new CommandListPageItem(EditDistanceUnitCommand, Properties.Resources.Yards, Unit.Yard));
			CommandListPage.CommandListItems.Add(new CommandListPageItem(EditDistanceUnitCommand, Properties.Resources.Meters, Unit.Meter));
			CommandListPage.CommandListItems.Add(new CommandListPageItem(EditDistanceUnitCommand, Properties.Resources.Miles, Unit.Mile));
			CommandListPage.CommandListItems.Add(new CommandListPageItem(EditDistanceUnitCommand, Properties.Resources.Kilometers, Unit.Kilometer));
			CommandListPage.Title = Properties.Resources.DistanceUnit;
			CommandListPage.Note = Properties.Resources.DistanceUnitNote;
			MobileApplication.Current.Transition(CommandListPage);
		}

		private void EditDistanceUnitCommandExecute(object parameter)
		{
			if (parameter != null)
			{
				// The parameter is the Unit value attached to the chosen item.
				StreamingSettings.DistanceUnit = (Unit)parameter;
				MobileApplication.Current.Transition(this);
			}
		}

		private void RestoreDefaults_Click(object sender, RoutedEventArgs e)
		{
			// Only StreamingSettings is reset, and QualityFilter is left as edited. Nothing
			// reaches the project until Save is executed.
			if (DefaultStreamingSettings != null) StreamingSettings = DefaultStreamingSettings.Clone();
		}

		private void _commandListPage_ClickCancel(object sender, EventArgs e)
		{
			// Cancel on the shared list page returns here with no value changed, whichever picker
			// opened it.
			MobileApplication.Current.Transition(this);
		}

		#endregion
	}
}
