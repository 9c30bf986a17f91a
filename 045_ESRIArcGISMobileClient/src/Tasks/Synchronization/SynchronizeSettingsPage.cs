/*
 * Lets the user choose auto-upload settings: an upload option, a time interval and its unit. The
 * choices are staged in dependency properties and written to an UploadSettings object only when OK
 * runs. Setting UploadSettings copies its values into those properties. The option and interval
 * buttons fill one shared CommandListPage with choices, and each choice runs a relay command that
 * stores the value and transitions back here. The "Other" interval opens a numeric edit page
 * instead. OK writes the values back and raises Completed with NoError, while Cancel raises
 * Completed with Canceled and leaves the settings object untouched.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Media.Animation;
using ESRI.ArcGIS.Mobile.Client.Pages;
using ESRI.ArcGIS.Mobile.Client.ValueConverters;
using ESRI.ArcGIS.Mobile.Client.Properties;

namespace ESRI.ArcGIS.Mobile.Client.Tasks.Synchronization
{
	/// <summary>
	/// Represents the settings for upload option.
	/// </summary>
	public partial class SynchronizeSettingsPage : MobileApplicationPage, ISettingsPage
	{
		#region Private variables

		/// <summary>
		/// The settings object being edited. It is read when assigned and changed only in
		/// OnOkCommandExecute.
		/// </summary>
		private UploadSettings _settings;

		// edit page
		private EditNumericValuePage _editNumericValuePage;

		// command list page
		private CommandListPage _commandListPage;

		// commands
		private RelayCommand _editAutoUploadOptionCommand;
		private RelayCommand _editTimeIntervalCommand;

		// minute and hour values;
		private static readonly double[] _minuteValues = new double[] { 1, 5, 10, 15, 30, 45, 60 };
		/// <summary>
		/// Preset intervals offered by TimeIntervalButton_Click, picked by the current unit. An
		/// "Other" item is added after them so any positive value can be typed.
		/// </summary>
		private static readonly double[] _hourValues = new double[] { 1, 2, 6, 12, 24, 48, 72 };

		#endregion

		#region Dependency Properties

		/// <summary>
		/// Identifies the AutoUploadOption dependency property.
		/// </summary>
		public static readonly DependencyProperty AutoUploadOptionProperty =
			DependencyProperty.Register("AutoUploadOption", typeof(AutoUploadOption), typeof(SynchronizeSettingsPage), new UIPropertyMetadata(AutoUploadOption.Never));

		/// <summary>
		/// Identifies the AutoUploadTime dependency property.
		/// </summary>
		public static readonly DependencyProperty AutoUploadTimeProperty =
			DependencyProperty.Register("AutoUploadTime", typeof(double), typeof(SynchronizeSettingsPage), new UIPropertyMetadata(0.0));

		/// <summary>
		/// Identifies the AutoUploadTimeUnit dependency property.
		/// </summary>
		public static readonly DependencyProperty AutoUploadTimeUnitProperty =
			DependencyProperty.Register("AutoUploadTimeUnit", typeof(AutoUploadTimeUnit), typeof(SynchronizeSettingsPage), new UIPropertyMetadata(AutoUploadTimeUnit.Minutes));

		#endregion

		#region Constructor
		/// <summary>
		/// Initializes a new instance of the <see cref="SynchronizeSettingsPage"/> class.
		/// </summary>
		public SynchronizeSettingsPage()
		{
			InitializeComponent();

			Title = Properties.Resources.SynchronizeSettings;
			Note = Properties.Resources.SynchronizeSettingsNote;
			ImageSource = SynchronizeTask.LargeImageSource;

			// The back and forward buttons are the base page's Cancel and OK commands, whose work
			// is done in the overrides of OnCancelCommandExecute and OnOkCommandExecute below.
			BackCommands.Add(CancelCommand);
			ForwardCommands.Add(OkCommand);
		}
		#endregion

		#region Public Properties

		/// <summary>
		/// Staged upload option, bound through AutoUploadOptionProperty. It defaults to Never until
		/// UploadSettings is assigned.
		/// </summary>
		internal AutoUploadOption AutoUploadOption
		{
			get { return (AutoUploadOption)GetValue(AutoUploadOptionProperty); }
			set { SetValue(AutoUploadOptionProperty, value); }
		}

		/// <summary>
		/// Staged interval, counted in whichever unit AutoUploadTimeUnit holds. It defaults to 0.
		/// </summary>
		internal double AutoUploadTime
		{
			get { return (double)GetValue(AutoUploadTimeProperty); }
			set { SetValue(AutoUploadTimeProperty, value); }
		}

		/// <summary>
		/// Gets or sets the time unit for the auto upload time.
		/// </summary>
		public AutoUploadTimeUnit AutoUploadTimeUnit
		{
			get { return (AutoUploadTimeUnit)GetValue(AutoUploadTimeUnitProperty); }
			set { SetValue(AutoUploadTimeUnitProperty, value); }
		}

		/// <summary>
		/// Gets or sets the upload settings.
		/// </summary>
		public UploadSettings UploadSettings
		{
			get { return _settings; }
			set
			{
				_settings = value;
				// A null assignment leaves the staged properties as they were.
				if (_settings != null)
				{
					AutoUploadOption = _settings.AutoUploadOption;

					// Minutes take precedence when both are positive: minutes 15 and hours 2 load
					// as 15 Minutes. If neither is positive, time and unit keep their previous
					// values, which are 0 and Minutes on a new page.
					if (_settings.AutoUploadMinutes > 0)
					{
						AutoUploadTime = _settings.AutoUploadMinutes;
						AutoUploadTimeUnit = AutoUploadTimeUnit.Minutes;
					}
					else if (_settings.AutoUploadHours > 0)
					{
						AutoUploadTime = _settings.AutoUploadHours;
						AutoUploadTimeUnit = AutoUploadTimeUnit.Hours;
					}
				}
			}
		}

		#endregion

		#region ISettingsPage Members

		/// <summary>
		/// Occurs when editing is completed.
		/// </summary>
		public event EventHandler<CompletedEventArgs> Completed;
		private void OnCompleted(CompletedStatus status)
		{
			// Raised only when someone is subscribed, so a page with no listener completes
			// silently.
			if (Completed != null) Completed(this, new CompletedEventArgs(status));
		}

		#endregion

		#region Private Properties

		// gets the common command list page instance
		private CommandListPage CommandListPage
		{
			get
			{
				// Built once and reused by both the option and interval buttons, so the cancel
				// handler is attached only once. Callers clear CommandListItems before refilling
				// it.
				if (_commandListPage == null)
				{
					_commandListPage = new CommandListPage();
					_commandListPage.ClickCancel += new EventHandler(_commandListPage_ClickCancel);
				}

				return _commandListPage;
			}
		}

		// gets the common edit command for command list page
		private RelayCommand EditAutoUploadOptionCommand
		{
			get
			{
				// The parameter is the value carried by the chosen CommandListPageItem.
				if (_editAutoUploadOptionCommand == null)
					_editAutoUploadOptionCommand = new RelayCommand(param => EditAutoUploadOptionCommandExecute(param));
				return _editAutoUploadOptionCommand;
			}
		}
		private RelayCommand EditTimeIntervalCommand
		{
			get
			{
				if (_editTimeIntervalCommand == null)
					_editTimeIntervalCommand = new RelayCommand(param => EditTimeIntervalCommandExecute(param));
				return _editTimeIntervalCommand;
			}
		}
		#endregion

		#region Protected Methods

		/// <summary>
		/// Occurs when the cancel command is executed.
		/// </summary>
		protected override void OnCancelCommandExecute()
		{
			OnCompleted(CompletedStatus.Canceled);
		}

		/// <summary>
		/// Occurs when the ok command is executed.
		/// </summary>
		protected override void OnOkCommandExecute()
		{
			// With no settings object, OK still completes with NoError but saves nothing.
			if (UploadSettings != null)
			{
				UploadSettings.AutoUploadOption = AutoUploadOption;
				// The unused unit is set to -1 so the UploadSettings setter reloads the right one.
				// Saving 30 minutes gives minutes 30 and hours -1, while 2 hours gives minutes -1
				// and hours 2.
				if (AutoUploadTimeUnit == AutoUploadTimeUnit.Minutes)
				{
					UploadSettings.AutoUploadMinutes = AutoUploadTime;
					UploadSettings.AutoUploadHours = -1;
				}
				else
				{
					UploadSettings.AutoUploadHours = AutoUploadTime;
					UploadSettings.AutoUploadMinutes = -1;
				}
				UploadSettings.OnSettingsChanged(this);
			}
			OnCompleted(CompletedStatus.NoError);
		}

		#endregion

		#region Event Callbacks

		private void AutoUploadOptionButton_Click(object sender, System.EventArgs e)
		{
			CommandListPage.CommandListItems.Clear();
			// One item per enum member, each carrying the member itself as its parameter and a
			// label from the converter.
			foreach (AutoUploadOption option in Enum.GetValues(typeof(AutoUploadOption)))
			{
				CommandListPage.CommandListItems.Add(new CommandListPageItem(EditAutoUploadOptionCommand,
					AutoUploadOptionToStringConverter.Convert(option), option));
			}
			CommandListPage.Title = Properties.Resources.AutoUploadOptionTitle;
			CommandListPage.Note = Properties.Resources.AutoUploadOptionNote;
			MobileApplication.Current.Transition(CommandListPage);
		}
		private void TimeIntervalButton_Click(object sender, System.EventArgs e)
		{
			CommandListPage.CommandListItems.Clear();
			double[] values;
			// Only the list shown depends on the unit. Toggling the unit never rescales
			// AutoUploadTime, so 30 minutes becomes 30 hours.
			if (AutoUploadTimeUnit == AutoUploadTimeUnit.Hours)
			{
				values = _hourValues;
				CommandListPage.Note = Properties.Resources.UploadTimeIntervalNoteHours;
			}
			else
			{
				values = _minuteValues;
				CommandListPage.Note = Properties.Resources.UploadTimeIntervalNoteMinutes;
			}

			foreach (double value in values)
			{
				// Labels use the en-US number format, so they read the same under any device
				// culture. The boxed double becomes the command parameter.
				CommandListPage.CommandListItems.Add(new CommandListPageItem(EditTimeIntervalCommand,
					value.ToString(Utility.EnglishUSCulture.NumberFormat), value));
			}
			// The null parameter marks "Other", which EditTimeIntervalCommandExecute treats as a
			// request for free entry.
			CommandListPage.CommandListItems.Add(new CommandListPageItem(EditTimeIntervalCommand,
				Properties.Resources.Other, null));
			CommandListPage.Title = Properties.Resources.UploadTimeIntervalTitle;
			MobileApplication.Current.Transition(CommandListPage);
		}
		// mouse click event handler
		private void TimeUnitButton_Click(object sender, System.EventArgs e)
		{
			// Flips between the two units and leaves the stored time unchanged.
			if (AutoUploadTimeUnit == AutoUploadTimeUnit.Hours)
				AutoUploadTimeUnit = AutoUploadTimeUnit.Minutes;
			else if (AutoUploadTimeUnit == AutoUploadTimeUnit.Minutes)
				AutoUploadTimeUnit = AutoUploadTimeUnit.Hours;
		}
		// cancel event handler
		private void _commandListPage_ClickCancel(object sender, EventArgs e)
		{
			// the user cancel select, transition back to this page
			MobileApplication.Current.Transition(this);
		}
		// callback for the common edit command for command list
		private void EditAutoUploadOptionCommandExecute(object parameter)
		{
			// A null parameter is ignored and the list page stays shown. The option list built
			// above holds only enum values.
			if (parameter != null)
			{
				AutoUploadOption = (AutoUploadOption)parameter;
				MobileApplication.Current.Transition(this);
			}
		}

		private void EditTimeIntervalCommandExecute(object parameter)
		{
			if (parameter != null)
			{
				AutoUploadTime = (double)parameter;
				MobileApplication.Current.Transition(this);
			}
			else
			{
				// A fresh edit page is made on each "Other" choice. EndEditTimeInterval detaches
				// its handlers and drops the reference.
				_editNumericValuePage = new EditNumericValuePage();
				_editNumericValuePage.ClickCancel += new EventHandler(OnCancelTimeInterval_Click);
				_editNumericValuePage.ClickSave += new EventHandler(OnSaveTimeInterval_Click);
				_editNumericValuePage.Title = Properties.Resources.TimeInterval;
				if (AutoUploadTimeUnit == AutoUploadTimeUnit.Hours)
					_editNumericValuePage.Note = Properties.Resources.UploadTimeIntervalNoteHours;
				else
					_editNumericValuePage.Note = Properties.Resources.UploadTimeIntervalNoteMinutes;
				_editNumericValuePage.ImageSource = ImageSource;
				_editNumericValuePage.ValidationRules.Clear();
				// Only positive doubles are accepted. The field starts with the current staged
				// time.
				_editNumericValuePage.ValidationRules.Add(new Controls.PositiveDoubleValidationRule());
				_editNumericValuePage.DoubleValue = AutoUploadTime;
				MobileApplication.Current.Transition(_editNumericValuePage);
			}
		}
		// when in the edit time interval page, the user clicks OK button
		private void OnSaveTimeInterval_Click(object sender, System.EventArgs e)
		{
			// The entered value is stored without a unit change, so it is read in the unit shown
			// in the page's note.
			AutoUploadTime = _editNumericValuePage.DoubleValue;
			EndEditTimeInterval();
		}
		// when in the edit time interval page, the user clicks Cancel button
		private void OnCancelTimeInterval_Click(object sender, System.EventArgs e)
		{
			EndEditTimeInterval();
		}
		// ends editing time interval
		private void EndEditTimeInterval()
		{
			// Save and cancel both arrive here: the page transitions back first, then the handlers
			// are removed and the page is released.
			MobileApplication.Current.Transition(this);
			_editNumericValuePage.ClickCancel -= new EventHandler(OnCancelTimeInterval_Click);
			_editNumericValuePage.ClickSave -= new EventHandler(OnSaveTimeInterval_Click);
			_editNumericValuePage = null;
		}
		#endregion
	}
}
