/*
 * Shows a GPS settings page with two layouts: a first-run setup flow (detect, set up now, set up
 * later), and a connection view (connect or disconnect, serial settings, open on startup). OnLoad
 * rebuilds every group through CreateGroups and picks a layout from NeedGPSConnectionSetup and
 * _gpsDetected. In setup mode, OnActivated queues a serial auto-detect. Its success, reported
 * through GpsOpened/GpsClosed, or its failure, reported through OnGpsError, moves the page to the
 * connection view via HideGroupsForGpsSetup and UpdateGroups. Handlers that may run off the UI
 * thread re-post themselves with BeginInvoke. LeftSoftKeyClick stores the startup choice, saves
 * settings unless the user cancelled, and clears the setup flag.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using System.Threading;
using ESRI.ArcGIS.Mobile.Client;
using ESRI.ArcGIS.Mobile.Gps;
using ESRI.ArcGIS.Mobile.Client.Controls.Groups;
using ESRI.ArcGIS.Mobile.Client.Properties;

namespace ESRI.ArcGIS.Mobile.Client.Gps
{
  public class GpsSettingsPage : Page
  {
    #region - Ui -
    private ESRI.ArcGIS.Mobile.Client.Controls.Groups.GroupView GroupView;
    #endregion - Ui -


    /// <summary>
    /// Both references are captured once in the constructor, but UpdateGroups and
    /// ConnectGroupClicked read IsOpen through
    /// MobileApplication.Current.GpsConnectionManager.Connection.
    /// </summary>
    IGpsConnectionManager _gpsConnectionManager;

    GpsConnection _gpsConnection;

    #region New GPS Group
    /// <summary>
    /// Setup-mode groups; OnLoad shows them only while setup is needed and _gpsDetected is false.
    /// </summary>
    Group _detectGpsGroup;
    TextItem _detectGpsHelpTipItem;

    Group _setUpGpsNowGroup;
    TextItem _setUpGpsNowItem;
    TextItem _setUpGpsNowHelpTipItem;

    Group _setupGpsLaterGroup;
    TextItem _setupGpsLaterItem;
    TextItem _setupGpsLaterHelpTipItem;
    #endregion

    #region Existing GPS Group
    /// <summary>
    /// Connection-mode groups, shown once setup is not needed or something has been detected.
    /// </summary>
    Group _connectGroup;
    TextItem _connectionItem;
    TextItem _connectHelpTipItem;

    Group _connectionSettingsGroup;
    TextItem _connectionSettingsItem;

    /// <summary>
    /// These two items stay null unless the settings group exists and the connection is serial.
    /// Callers test _comPortItem before writing both.
    /// </summary>
    TextItem _comPortItem;
    TextItem _baudRateItem;

    RadioGroup _openOnStartupGroup;
    #endregion



    /// <summary>
    /// Set to true after auto-detect succeeds or fails, or after the user picks set up now. From
    /// then on OnActivated skips auto-detect and OnLoad shows the connection layout.
    /// </summary>
    bool _gpsDetected;


    private System.ComponentModel.IContainer components;

    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GpsSettingsPage));
      this.GroupView = new ESRI.ArcGIS.Mobile.Client.Controls.Groups.GroupView();
      this.SuspendLayout();
      // 
      // RightSoftKey
      // 
      resources.ApplyResources(this.RightSoftKey, "RightSoftKey");
      // 
      // TitleBar
      // 
      resources.ApplyResources(this.TitleBar, "TitleBar");
      // 
      // GroupView
      // 
      resources.ApplyResources(this.GroupView, "GroupView");
      this.GroupView.Name = "GroupView";
      this.GroupView.SelectedItem = null;
      this.GroupView.SelectedTextColor = System.Drawing.SystemColors.HighlightText;
      this.GroupView.SelectionColor = System.Drawing.SystemColors.Highlight;
      this.GroupView.ShowLineSeparators = true;
      this.GroupView.VerticalPad = 8;
      // 
      // GpsSettingsPage
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      resources.ApplyResources(this, "$this");
      this.Controls.Add(this.GroupView);
      this.Name = "GpsSettingsPage";
      this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
      this.Controls.SetChildIndex(this.TitleBar, 0);
      this.Controls.SetChildIndex(this.GroupView, 0);
      this.ResumeLayout(false);

    }
    public GpsSettingsPage()
    {
      InitializeComponent();
      // The page sets the left key text itself, and LeftSoftKeyClick compares that text with
      // Cancel to tell cancelling from finishing.
      AutoUpdateLeftSoftKeyText = false;
      GroupView.Font = new Font("Tahoma", 10f);
      GroupView.BoldFont = new Font("Tahoma", 11f, FontStyle.Bold);
      // Overrides the true value set in InitializeComponent.
      GroupView.ShowLineSeparators = false;
      this.GroupView.DrawGroupsRounded = true;

      SmallIcon = Utility.GetResourceIcon("Gps", IconSize.Small);

      _gpsConnectionManager = MobileApplication.Current.GpsConnectionManager;
      _gpsConnection = _gpsConnectionManager.Connection;
      _gpsDetected = false;
    }
    protected override void OnLoad(EventArgs e)
    {
      // New group objects are built on every load, so the Clear below drops any groups from an
      // earlier load.
      CreateGroups();

      GroupView.Groups.Clear();

      // Example: setup needed and nothing detected gives Cancel plus the three setup groups. Setup
      // not needed gives Back, and a detection gives Done, with the connection groups in both
      // cases.
      if (!_gpsConnectionManager.NeedGPSConnectionSetup || _gpsDetected)
      {
        if(_gpsDetected)
        {
          LeftSoftKey.Text = ESRI.ArcGIS.Mobile.Client.Properties.Resources.Done;
        }
        else
        {
          LeftSoftKey.Text = ESRI.ArcGIS.Mobile.Client.Properties.Resources.Back;
        }
        GroupView.Groups.Add(_connectGroup);
        // The settings group is null when user edits are disallowed or no settings page exists,
        // and here it is shown only for a serial connection.
        if (_gpsConnection is SerialPortGpsConnection && _connectionSettingsGroup != null)
        {
          GroupView.Groups.Add(_connectionSettingsGroup);
        }
        GroupView.Groups.Add(_openOnStartupGroup);
      }
      else
      {
        LeftSoftKey.Text = ESRI.ArcGIS.Mobile.Client.Properties.Resources.Cancel;
        GroupView.Groups.Add(_detectGpsGroup);
        GroupView.Groups.Add(_setUpGpsNowGroup);
        GroupView.Groups.Add(_setupGpsLaterGroup);
      }
      
      UpdateGroups();
      base.OnLoad(e);
    }
    protected override void RightSoftKeyClick(object sender, EventArgs e)
    {
      Cursor.Current = Cursors.WaitCursor;

      // Gives the status page this page's own back target, so leaving the status page does not
      // return here, then reports this page as dismissed.
      IPage2 statusPage = MobileApplication.Current.GpsConnectionManager.GpsStatusPage;

      MobileApplication.Current.Transition(statusPage, true);

      statusPage.BackPage = BackPage;

      RaisePageDismissed(EventArgs.Empty);

      Cursor.Current = Cursors.Default;
    }
    protected override void OnActivated(EventArgs e)
    {
      // Replaces the key texts on every activation, including the text OnLoad chose.
      LeftSoftKey.Text = ESRI.ArcGIS.Mobile.Client.Properties.Resources.Done;
      RightSoftKey.Text = ESRI.ArcGIS.Mobile.Client.Properties.Resources.Status;
      RightSoftKey.Enabled = true;

      if (_gpsConnection is SerialPortGpsConnection && _comPortItem != null)
      {
        _comPortItem.Text = String.Format(Resources.ComPortFormatString, Resources.ComPort, (_gpsConnection as SerialPortGpsConnection).PortName);
        _baudRateItem.Text = String.Format(Resources.BaudRateFormatString, Resources.BaudRate,
          Utility.GetResourceString((_gpsConnection as SerialPortGpsConnection).BaudRate));
      }

      // Subscribed on each activation and removed in OnDeactivate, so handlers are not attached
      // twice.
      _gpsConnection.GpsClosed += OnGpsConnectionOpenClosed;
      _gpsConnection.GpsOpened += OnGpsConnectionOpenClosed;

      if (!_gpsConnectionManager.NeedGPSConnectionSetup || _gpsDetected)
      {
        UpdateGroups();

        base.OnActivated(e);

        return;
      }

      // BeginInvoke posts detection to the UI thread's queue, so it runs after this activation
      // finishes rather than inside it.
      BeginInvoke(
      new ThreadStart(
        delegate
        {
          try
          {
            // detect gps
            if (!_gpsConnection.IsOpen)
            {
              // The as cast gives null for a non-serial connection, and the exception that follows
              // is caught below and reported as a failed detection.
              SerialPortGpsConnection serialPortGpsConnection = _gpsConnection as SerialPortGpsConnection;
              // Opening with "AUTO" and then reading UsedPortName and BaudRate captures the port
              // and rate actually used. Writing them back after Close makes later opens use those
              // concrete values.
              serialPortGpsConnection.PortName = "AUTO";
              serialPortGpsConnection.Open();

              string autoDetectedPortName = serialPortGpsConnection.UsedPortName;
              GpsBaudRate autoDetectedGpsBaudRate = serialPortGpsConnection.BaudRate;
              // Open and Close raise GpsOpened and GpsClosed, which run OnGpsConnectionOpenClosed
              // and mark the GPS as detected.
              serialPortGpsConnection.Close();

              serialPortGpsConnection.PortName = autoDetectedPortName;
              serialPortGpsConnection.BaudRate = autoDetectedGpsBaudRate;
            }
            UpdateGroups();

          }
          catch
          {
            // Any exception during detection closes the connection and shows the failure tip.
            _gpsConnection.Close();

            OnGpsError();
          }
        }
      ));

      base.OnActivated(e);
    }
    /// <summary>
    /// Failure counts as detected too, so the page will not retry auto-detect on the next
    /// activation. The setup groups are swapped out only the first time.
    /// </summary>
    private void OnGpsError()
    {
      if (InvokeRequired)
      {
        BeginInvoke((ThreadStart)delegate { OnGpsError(); });
        return;
      }

      if (_gpsConnectionManager.NeedGPSConnectionSetup)
      {
        _detectGpsHelpTipItem.Text = Resources.DetectGpsFailedHelpTip;
        LeftSoftKey.Text = ESRI.ArcGIS.Mobile.Client.Properties.Resources.Done;

        if(!_gpsDetected)
        {
          HideGroupsForGpsSetup();
        }
        
      }
      
      _gpsDetected = true;
      UpdateGroups();
    }
    protected override void OnDeactivate(EventArgs e)
    {
      _gpsConnection.GpsClosed -= OnGpsConnectionOpenClosed;
      _gpsConnection.GpsOpened -= OnGpsConnectionOpenClosed;

      base.OnDeactivate(e);
    }
    private void CreateGroups()
    {

      // Each group is rebuilt here. The settings group exists only if the user may change GPS
      // settings and a settings page is available.
      _detectGpsGroup = new Group();
      _detectGpsHelpTipItem = new TextItem();
      _detectGpsHelpTipItem.Multiline = true;
      _detectGpsHelpTipItem.Style = TextItemStyle.Normal;
      _detectGpsHelpTipItem.Text = Resources.DetectGpsHelpTip;
      _detectGpsGroup.Items.Add(_detectGpsHelpTipItem);

      _setUpGpsNowGroup = new Group();
      _setUpGpsNowItem = new TextItem();
      _setUpGpsNowItem.Text = Resources.SetUpGpsNowTitle;
      _setUpGpsNowItem.Style = TextItemStyle.Bold;
      _setUpGpsNowGroup.Items.Add(_setUpGpsNowItem);
      _setUpGpsNowHelpTipItem = new TextItem();
      _setUpGpsNowHelpTipItem.Text = Resources.SetUpGpsNowHelpTip;
      _setUpGpsNowGroup.Items.Add(_setUpGpsNowHelpTipItem);
      // Clicking the set up now group switches layouts and opens the settings page.
      _setUpGpsNowGroup.Clicked += OnSetUpGpsNowGroupClicked;

      _setupGpsLaterGroup = new Group();
      _setupGpsLaterItem = new TextItem();
      _setupGpsLaterItem.Text = Resources.SetUpGpsLaterTitle;
      _setupGpsLaterItem.Style = TextItemStyle.Bold;
      _setupGpsLaterGroup.Items.Add(_setupGpsLaterItem);
      _setupGpsLaterHelpTipItem = new TextItem();
      _setupGpsLaterHelpTipItem.Text = Resources.SetUpGpsLaterHelpTip;
      _setupGpsLaterHelpTipItem.Multiline = true;
      _setupGpsLaterGroup.Items.Add(_setupGpsLaterHelpTipItem);
      // Clicking the set up later group leaves without saving.
      _setupGpsLaterGroup.Clicked += OnSetupGpsLaterGroupClicked;

      // Existing GPS
      _connectGroup = new Group();
      _connectGroup.Clicked += ConnectGroupClicked;

      _connectionItem = new TextItem();
      _connectionItem.Icon = Utility.GetResourceIcon("Gps", IconSize.Small);
      _connectionItem.Style = TextItemStyle.Bold;
      _connectGroup.Items.Add(_connectionItem);
      _connectHelpTipItem = new TextItem();
      _connectHelpTipItem.Multiline = true;
      _connectHelpTipItem.Selectable = false;
      _connectGroup.Items.Add(_connectHelpTipItem);

      if (MobileApplication.Current.Settings.AllowUserModifyGpsSettings &&
          MobileApplication.Current.GpsConnectionManager.GpsConnectionSettingsPage != null)
      {
        _connectionSettingsGroup = new Group();
        _connectionSettingsItem = new TextItem(Resources.GpsConnectionSettings);
        _connectionSettingsItem.Icon = Utility.GetDisclosureIcon();
        _connectionSettingsItem.Style = TextItemStyle.Bold;
        _connectionSettingsGroup.Clicked += ConnectionSettingsGroupClicked;
        _connectionSettingsGroup.Items.Add(_connectionSettingsItem);

        if(_gpsConnection is SerialPortGpsConnection)
        {
          _comPortItem = new TextItem();
          _comPortItem.Text = String.Format(Resources.ComPortFormatString, Resources.ComPort, (_gpsConnection as SerialPortGpsConnection).PortName);
          _comPortItem.Selectable = false;
          _connectionSettingsGroup.Items.Add(_comPortItem);
          _baudRateItem = new TextItem();
          _baudRateItem.Text = String.Format(Resources.BaudRateFormatString, Resources.BaudRate,
            Utility.GetResourceString((_gpsConnection as SerialPortGpsConnection).BaudRate).Replace("BaudRate", ""));
          _baudRateItem.Selectable = false;
          _connectionSettingsGroup.Items.Add(_baudRateItem);
        }
        
      }      

      List<string> checkedItems = new List<string>();
      checkedItems.Add(ESRI.ArcGIS.Mobile.Client.Properties.Resources.Yes);
      checkedItems.Add(ESRI.ArcGIS.Mobile.Client.Properties.Resources.No);
      _openOnStartupGroup = new RadioGroup(ESRI.ArcGIS.Mobile.Client.Properties.Resources.OpenOnStartup, checkedItems);
      // The radio reflects the current setting, but only LeftSoftKeyClick writes the choice back.
      if(MobileApplication.Current.Settings.OpenGpsOnStartup)
      {
        _openOnStartupGroup.CheckedItem = ESRI.ArcGIS.Mobile.Client.Properties.Resources.Yes;
      }
      else
      {
        _openOnStartupGroup.CheckedItem = ESRI.ArcGIS.Mobile.Client.Properties.Resources.No;
      }
           
    }
    /// <summary>
    /// Calls the base key handler directly, bypassing this class's LeftSoftKeyClick, so neither
    /// settings nor OpenGpsOnStartup are saved. Only the setup flag is cleared.
    /// </summary>
    private void OnSetupGpsLaterGroupClicked(object sender, EventArgs e)
    {
      MobileApplication.Current.GpsConnectionManager.NeedGPSConnectionSetup = false;
      base.LeftSoftKeyClick(sender, e);
    }
    /// <summary>
    /// Moves to the connection layout, closes any open connection before editing, and opens the
    /// settings page.
    /// </summary>
    private void OnSetUpGpsNowGroupClicked(object sender, EventArgs e)
    {
      LeftSoftKey.Text = ESRI.ArcGIS.Mobile.Client.Properties.Resources.Done;
      
      if (GroupView.Groups.Contains(_detectGpsGroup))
      {
        GroupView.Groups.Remove(_detectGpsGroup);
      }
      

      HideGroupsForGpsSetup();

      // Close GPS
      if (_gpsConnection.IsOpen)
      {
        _gpsConnection.Close();
      }

      // Modify settings
      if (GroupView.SelectedItem != _connectionSettingsItem)
      {
        GroupView.SelectedItem = _connectionSettingsItem;
      }
      
      // Set before the transition so that OnActivated on return skips auto-detect.
      _gpsDetected = true;
      Cursor.Current = Cursors.WaitCursor;
      MobileApplication.Current.InternalTryTransition(MobileApplication.Current.GpsConnectionManager.GpsConnectionSettingsPage, 
        true);
      Cursor.Current = Cursors.Default;
    }
    /// <summary>
    /// Selects the settings item for visual feedback, then opens the settings page with a wait
    /// cursor.
    /// </summary>
    void ConnectionSettingsGroupClicked(object sender, EventArgs e)
    {
      if (GroupView.SelectedItem != _connectionSettingsItem)
      {
        GroupView.SelectedItem = _connectionSettingsItem;
      }
      Cursor.Current = Cursors.WaitCursor;
      MobileApplication.Current.InternalTryTransition(MobileApplication.Current.GpsConnectionManager.GpsConnectionSettingsPage, true);
      Cursor.Current = Cursors.Default;
    }
    /// <summary>
    /// Handles both opened and closed events. In setup mode either event counts as a successful
    /// detection and updates the tip and key text.
    /// </summary>
    private void OnGpsConnectionOpenClosed(object sender, EventArgs e)
    {
      if (InvokeRequired)
      {
        BeginInvoke((ThreadStart)delegate { OnGpsConnectionOpenClosed(sender, e); });
        return;
      }

      if (_gpsConnectionManager.NeedGPSConnectionSetup)
      {
        _detectGpsHelpTipItem.Text = Resources.DetectGpsSucceedHelpTip;
        LeftSoftKey.Text = ESRI.ArcGIS.Mobile.Client.Properties.Resources.Done;

        if (!_gpsDetected)
        {
          HideGroupsForGpsSetup();
        }

      }
      _gpsDetected = true;
      UpdateGroups();
    }
    /// <summary>
    /// Each Contains check makes repeat calls harmless. The adds give the order connect, settings,
    /// startup, after any groups already present.
    /// </summary>
    private void HideGroupsForGpsSetup()
    {
      if (InvokeRequired)
      {
        BeginInvoke((ThreadStart)delegate { HideGroupsForGpsSetup(); });
        return;
      }

      if (GroupView.Groups.Contains(_setUpGpsNowGroup))
      {
        GroupView.Groups.Remove(_setUpGpsNowGroup);
      }
      if (GroupView.Groups.Contains(_setupGpsLaterGroup))
      {
        GroupView.Groups.Remove(_setupGpsLaterGroup);
      }
     
      if (!GroupView.Groups.Contains(_connectGroup))
      {
        GroupView.Groups.Add(_connectGroup);
      }
      // The settings group is added only when it was created.
      if (_connectionSettingsGroup != null && !GroupView.Groups.Contains(_connectionSettingsGroup))
      {
        GroupView.Groups.Add(_connectionSettingsGroup);
      }
      if (!GroupView.Groups.Contains(_openOnStartupGroup))
      {
        GroupView.Groups.Add(_openOnStartupGroup);
      }
    }
    /// <summary>
    /// Refreshes port and rate text and the connect item's wording from the live IsOpen state, then
    /// resets selection to the first item.
    /// </summary>
    private void UpdateGroups()
    {
      if (InvokeRequired)
      {
        BeginInvoke((ThreadStart)delegate { UpdateGroups(); });
        return;
      }

      if (_gpsConnection is SerialPortGpsConnection && _comPortItem != null)
      {
        _comPortItem.Text = String.Format(Resources.ComPortFormatString, Resources.ComPort, (_gpsConnection as SerialPortGpsConnection).PortName);
        _baudRateItem.Text = String.Format(Resources.BaudRateFormatString, Resources.BaudRate,
          Utility.GetResourceString((_gpsConnection as SerialPortGpsConnection).BaudRate).Replace("BaudRate", ""));
      }

      if (MobileApplication.Current.GpsConnectionManager.Connection.IsOpen)
      {
        _connectionItem.Text = Resources.DisconnectFromGps;
        _connectHelpTipItem.Text = ESRI.ArcGIS.Mobile.Client.Properties.Resources.GpsIsCurrentlyConnected;
      }
      else
      {
        _connectionItem.Text = Resources.ConnectToGps;
        _connectHelpTipItem.Text = Resources.GpsIsCurrentlyDisconnected;
      }

      GroupView.SelectFirstItem();
    }

    /// <summary>
    /// Toggles the GPS through StopGps or StartGps; the finally block restores the cursor even if
    /// either call throws.
    /// </summary>
    private void ConnectGroupClicked(object sender, EventArgs e)
    {
      try
      {
        Cursor.Current = Cursors.WaitCursor;
        if (GroupView.SelectedItem != _connectionItem)
        {
          GroupView.SelectedItem = _connectionItem;
        }
        if (MobileApplication.Current.GpsConnectionManager.Connection.IsOpen)
        {
          MobileApplication.Current.StopGps();
        }
        else
        {
          MobileApplication.Current.StartGps();

          // check
          if (_gpsConnection is SerialPortGpsConnection)
          {
            SerialPortGpsConnection serialPortGpsConnection = _gpsConnection as SerialPortGpsConnection;
            // If StartGps opened with the "AUTO" port, the detected port and rate are stored and
            // GPS is restarted with them. The next connect then skips detection.
            if (serialPortGpsConnection.IsOpen && serialPortGpsConnection.PortName == "AUTO")
            {
              string autoDetectedPortName = serialPortGpsConnection.UsedPortName;
              GpsBaudRate autoDetectedGpsBaudRate = serialPortGpsConnection.BaudRate;

              // close test connection
              MobileApplication.Current.StopGps();

              // reset
              serialPortGpsConnection.PortName = autoDetectedPortName;
              serialPortGpsConnection.BaudRate = autoDetectedGpsBaudRate;

              // open real connection
              MobileApplication.Current.StartGps();
            }
          }
        }
      }
      finally
      {
        Cursor.Current = Cursors.Default;
      }
    }

    /// <summary>
    /// Runs for Done, Back and Cancel. Cancel still clears the setup flag and stores the startup
    /// choice, but skips SaveConnectionSettings.
    /// </summary>
    protected override void LeftSoftKeyClick(object sender, EventArgs e)
    {
      MobileApplication.Current.Settings.OpenGpsOnStartup = (_openOnStartupGroup.CheckedItem == ESRI.ArcGIS.Mobile.Client.Properties.Resources.Yes);

      // Saving happens only while setup is still pending. A page reached with setup already done
      // just writes the startup choice.
      if (LeftSoftKey.Text != ESRI.ArcGIS.Mobile.Client.Properties.Resources.Cancel && _gpsConnectionManager.NeedGPSConnectionSetup)
      {
        _gpsConnectionManager.SaveConnectionSettings();
      }

      MobileApplication.Current.GpsConnectionManager.NeedGPSConnectionSetup = false;

      // Resets to Back so the page's key text matches the non-setup state.
      LeftSoftKey.Text = ESRI.ArcGIS.Mobile.Client.Properties.Resources.Back;
      
      base.LeftSoftKeyClick(sender, e);
    }
    /// <summary>
    /// Releases designer components and drops the page's references to the manager and connection
    /// when components exist. The connection itself is not closed here.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
        if (_gpsConnection != null)
        {
          _gpsConnection = null;
        }
        if (_gpsConnectionManager != null)
        {
          _gpsConnectionManager = null;
        }
      }
      base.Dispose(disposing);
    }
  }
}
