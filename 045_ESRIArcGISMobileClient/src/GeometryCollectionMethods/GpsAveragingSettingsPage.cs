/*
 * Page that edits the project's current GPS averaging settings: minimum positions, auto stop, and
 * whether stopping before the minimum is allowed. The constructor keeps references to the current
 * and default settings objects. OnLoad builds one group for each setting plus a selectable
 * restore-defaults item. The right soft key copies the control values into the current settings
 * object. Restoring defaults only changes the controls, so nothing reaches the settings until the
 * right key is pressed.
 */
using System;
using System.Windows.Forms;
using ESRI.ArcGIS.Mobile.Client.Controls;
using ESRI.ArcGIS.Mobile.Client.Controls.Groups;
using ESRI.ArcGIS.Mobile.Client.Properties;

namespace ESRI.ArcGIS.Mobile.Client.GeometryCollectionMethods
{
    [Obsolete("Gps Averaging method is removed from the application")]
	internal partial class GpsAveragingSettingsPage : Page
	{
		GpsAveragingSettings m_settings, m_defaultSettings;
		NumericAttributeGroup m_minPositionsGroup;
		CheckItem m_autoStopItem;
		CheckItem m_allowManualStopItem;
		TextItem m_restoreDefaultsItem;

		public GpsAveragingSettingsPage()
		{
			InitializeComponent();

			this.AutoUpdateLeftSoftKeyText = false;
			this.GroupView.DrawGroupsRounded = true;
			this.GroupView.ShowLineSeparators = false;

			Project project = MobileApplication.Current.Project;
			// References, not copies, are held here, so the right soft key writes straight into
			// the project's current settings object.
			m_settings = project.CurrentGpsAveragingSettings;
			m_defaultSettings = project.DefaultGpsAveragingSettings;

			this.SmallIcon = Utility.GetResourceIcon( "AverageGPS", IconSize.Small );
		}

		protected override void OnLoad( EventArgs e )
		{
			m_minPositionsGroup = new NumericAttributeGroup( Resources.MinimumPositions, 1, Double.NaN, m_settings.MinimumPositions, false );
			GroupView.Groups.Add( m_minPositionsGroup );

			m_autoStopItem = new CheckItem( Resources.AutoStop, m_settings.AutoStop );
			GroupView.Groups.Add( new Group( m_autoStopItem ) );

			m_allowManualStopItem = new CheckItem( Resources.AllowStopBeforeMinimumPositions, m_settings.AllowStopBeforeMinimum );
			GroupView.Groups.Add( new Group( m_allowManualStopItem ) );

			m_restoreDefaultsItem = new TextItem( Resources.ClickToRestoreDefaults );
			m_restoreDefaultsItem.Style = TextItemStyle.Bold;
			m_restoreDefaultsItem.Selectable = true;
			m_restoreDefaultsItem.Activated += new EventHandler( RestoreDefaults );
			GroupView.Groups.Add( new Group( m_restoreDefaultsItem ) );

			this.GroupView.SelectFirstItem();

			base.OnLoad( e );
		}

		protected override void RightSoftKeyClick(object sender, EventArgs e)
		{
			// The cast truncates any fraction, so an entry of 3.7 is stored as 3.
			m_settings.MinimumPositions = (int) m_minPositionsGroup.DoubleValue;
			m_settings.AutoStop = m_autoStopItem.Checked;
			m_settings.AllowStopBeforeMinimum = m_allowManualStopItem.Checked;

			// After saving, the page finishes through the base class's left soft key handling.
			base.LeftSoftKeyClick(sender, e);
		}

		/// <summary>
		/// Only the on-screen controls are reset here. The right soft key must still be pressed to
		/// store them.
		/// </summary>
		private void RestoreDefaults( object sender, EventArgs e )
		{
			m_minPositionsGroup.DoubleValue = m_defaultSettings.MinimumPositions;
			m_autoStopItem.Checked = m_defaultSettings.AutoStop;
			m_allowManualStopItem.Checked = m_defaultSettings.AllowStopBeforeMinimum;
		}
	}
}
