/*
 * Collects a start and an end location for a route and then asks a routing service for directions.
 * Each end is filled by typing an address and searching with DoFind, by clicking a point on the
 * map, or by dropping a note or view tree node onto a text box. FocusTextBox decides which end a
 * result fills, and its Name ("fromTextBox" or other) routes the point into _fromPoint or
 * _toPoint. GeocodeAddresses resolves one missing end per call, and timer1 calls it again every
 * second until both ends exist and GetRoute runs. With ArcWebServices the request is asynchronous
 * through _routeFinder; other providers use the synchronous _restRouteFinder and depend on routing
 * privileges announced through the static UpdatePrivileges event.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using ESRI.ArcGISExplorer.Mapping;
using System.Drawing;
using ESRI.ArcGISExplorer.Geometry;
using System.Xml.XPath;
using System.Xml.Serialization;
using System.Web;
using ESRI.ArcGISExplorer.Application;
using ESRI.ArcGIS.Desktop.Framework;
using ESRI.ArcGISExplorer.Internal;
using System.Runtime.Serialization.Json;
using WebServices;
using ComboBox = System.Windows.Forms.ComboBox;

namespace ExplorerCore
{
    /// <summary>
    /// User control for finding directions in the find view.
    /// </summary>
    internal class FindDirectionsControl : RoutingBaseUserControl
    {
        #region Private Variables

        /// <summary>
        /// Owns the tooltip and timer1, so Dispose releases both through this container.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ToolTip toolTip1;
        private Label lblFromHere;
        private Label lblToHere;
        private System.Windows.Forms.Button FromHerePointButton;
        private System.Windows.Forms.Button toHerePointButton;
        private Label label3;
        private Label label4;
        private Label label5;
        private System.Windows.Forms.Button GetDirectionsButton;
        private FindTextBox fromTextBox;
        private FindTextBox toTextBox;
        /// <summary>
        /// Ticks every 1000 ms while enabled; its Enabled flag also tells EnableGetDirectionsButton
        /// that a geocoding pass is still pending.
        /// </summary>
        protected ESRI.ArcGISExplorer.Internal.ExplorerTimer timer1;
        /// <summary>
        /// True while a lookup is running; most handlers return at once while it is set, so user
        /// input is ignored until NotifySearching(false) clears it.
        /// </summary>
        private bool _searchingForAddress = false;
        private System.Windows.Forms.ComboBox languageComboBox;
        private ComboBox routeOptionsComboBox;
        private ComboBox distancesComboBox;
        private TableLayoutPanel tableLayoutPanel1;
        private Label lblSignInError;
        #endregion //Private Variables

        #region Disposal Methods

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is created only in InitializeComponent, so the null check covers disposal
            // before that call; base.Dispose runs in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion //Disposal Methods

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FindDirectionsControl));
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.FromHerePointButton = new System.Windows.Forms.Button();
            this.toHerePointButton = new System.Windows.Forms.Button();
            this.lblFromHere = new System.Windows.Forms.Label();
            this.lblToHere = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.GetDirectionsButton = new System.Windows.Forms.Button();
            this.fromTextBox = new FindTextBox();
            this.toTextBox = new FindTextBox();
            this.timer1 = new ESRI.ArcGISExplorer.Internal.ExplorerTimer(this.components);
            this.languageComboBox = new System.Windows.Forms.ComboBox();
            this.routeOptionsComboBox = new System.Windows.Forms.ComboBox();
            this.distancesComboBox = new System.Windows.Forms.ComboBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblSignInError = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolTip1
            // 
            this.toolTip1.ToolTipTitle = global::ExplorerCore.Properties.Resources.GetPosition;
            // 
            // FromHerePointButton
            // 
            resources.ApplyResources(this.FromHerePointButton, "FromHerePointButton");
            this.FromHerePointButton.Name = "FromHerePointButton";
            this.FromHerePointButton.TabStop = false;
            this.toolTip1.SetToolTip(this.FromHerePointButton, resources.GetString("FromHerePointButton.ToolTip"));
            this.FromHerePointButton.UseVisualStyleBackColor = true;
            this.FromHerePointButton.Click += new System.EventHandler(this.TrackPointButton_Click);
            // 
            // toHerePointButton
            // 
            resources.ApplyResources(this.toHerePointButton, "toHerePointButton");
            this.toHerePointButton.Name = "toHerePointButton";
            this.toolTip1.SetToolTip(this.toHerePointButton, resources.GetString("toHerePointButton.ToolTip"));
            this.toHerePointButton.UseVisualStyleBackColor = true;
            this.toHerePointButton.Click += new System.EventHandler(this.TrackPointButton_Click);
            // 
            // lblFromHere
            // 
            resources.ApplyResources(this.lblFromHere, "lblFromHere");
            this.lblFromHere.Name = "lblFromHere";
            this.lblFromHere.Tag = "15";
            // 
            // lblToHere
            // 
            resources.ApplyResources(this.lblToHere, "lblToHere");
            this.lblToHere.Name = "lblToHere";
            this.lblToHere.Tag = "15";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            this.label3.Tag = "15";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            this.label4.Tag = "15";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            this.label5.Tag = "15";
            // 
            // GetDirectionsButton
            // 
            resources.ApplyResources(this.GetDirectionsButton, "GetDirectionsButton");
            this.GetDirectionsButton.Name = "GetDirectionsButton";
            this.GetDirectionsButton.UseVisualStyleBackColor = true;
            this.GetDirectionsButton.Click += new System.EventHandler(this.GetDirectionsButton_Click);
            // 
            // fromTextBox
            // 
            this.fromTextBox.AllowDrop = true;
            resources.ApplyResources(this.fromTextBox, "fromTextBox");
            this.fromTextBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.fromTextBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.fromTextBox.ForeColor = System.Drawing.SystemColors.ScrollBar;
            this.fromTextBox.Name = "fromTextBox";
            this.fromTextBox.TabStop = false;
            this.fromTextBox.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
            this.fromTextBox.DragDrop += new System.Windows.Forms.DragEventHandler(this.TextBox_DragDrop);
            this.fromTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextBox_KeyDown);
            this.fromTextBox.Leave += new System.EventHandler(this._textBox_Leave);
            this.fromTextBox.Enter += new System.EventHandler(this._textBox_Enter);
            this.fromTextBox.DragOver += new System.Windows.Forms.DragEventHandler(this.TextBox_DragOver);
            // 
            // toTextBox
            // 
            this.toTextBox.AllowDrop = true;
            resources.ApplyResources(this.toTextBox, "toTextBox");
            this.toTextBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.toTextBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.toTextBox.ForeColor = System.Drawing.SystemColors.ScrollBar;
            this.toTextBox.Name = "toTextBox";
            this.toTextBox.TabStop = false;
            this.toTextBox.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
            this.toTextBox.DragDrop += new System.Windows.Forms.DragEventHandler(this.TextBox_DragDrop);
            this.toTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextBox_KeyDown);
            this.toTextBox.Leave += new System.EventHandler(this._textBox_Leave);
            this.toTextBox.Enter += new System.EventHandler(this._textBox_Enter);
            this.toTextBox.DragOver += new System.Windows.Forms.DragEventHandler(this.TextBox_DragOver);
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // languageComboBox
            // 
            this.languageComboBox.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.languageComboBox, "languageComboBox");
            this.languageComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.languageComboBox.FormattingEnabled = true;
            this.languageComboBox.Items.AddRange(new object[] {
            resources.GetString("languageComboBox.Items"),
            resources.GetString("languageComboBox.Items1"),
            resources.GetString("languageComboBox.Items2"),
            resources.GetString("languageComboBox.Items3"),
            resources.GetString("languageComboBox.Items4"),
            resources.GetString("languageComboBox.Items5"),
            resources.GetString("languageComboBox.Items6"),
            resources.GetString("languageComboBox.Items7"),
            resources.GetString("languageComboBox.Items8"),
            resources.GetString("languageComboBox.Items9")});
            this.languageComboBox.Name = "languageComboBox";
            // 
            // routeOptionsComboBox
            // 
            this.routeOptionsComboBox.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.routeOptionsComboBox, "routeOptionsComboBox");
            this.routeOptionsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.routeOptionsComboBox.FormattingEnabled = true;
            this.routeOptionsComboBox.Items.AddRange(new object[] {
            resources.GetString("routeOptionsComboBox.Items"),
            resources.GetString("routeOptionsComboBox.Items1")});
            this.routeOptionsComboBox.Name = "routeOptionsComboBox";
            // 
            // distancesComboBox
            // 
            this.distancesComboBox.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.distancesComboBox, "distancesComboBox");
            this.distancesComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.distancesComboBox.FormattingEnabled = true;
            this.distancesComboBox.Items.AddRange(new object[] {
            resources.GetString("distancesComboBox.Items"),
            resources.GetString("distancesComboBox.Items1")});
            this.distancesComboBox.Name = "distancesComboBox";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.label3, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label5, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.distancesComboBox, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.languageComboBox, 1, 1);
            this.tableLayoutPanel1.MinimumSize = new System.Drawing.Size(244, 56);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // lblSignInError
            // 
            resources.ApplyResources(this.lblSignInError, "lblSignInError");
            this.lblSignInError.ForeColor = System.Drawing.Color.Black;
            this.lblSignInError.MinimumSize = new System.Drawing.Size(10, 40);
            this.lblSignInError.Name = "lblSignInError";
            // 
            // FindDirectionsControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.lblSignInError);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.toTextBox);
            this.Controls.Add(this.fromTextBox);
            this.Controls.Add(this.GetDirectionsButton);
            this.Controls.Add(this.lblFromHere);
            this.Controls.Add(this.toHerePointButton);
            this.Controls.Add(this.lblToHere);
            this.Controls.Add(this.FromHerePointButton);
            this.GetDirectionButton = this.GetDirectionsButton;
            this.Name = "FindDirectionsControl";
            this.Load += new System.EventHandler(this.FindDirectionsControl_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion //Windows Form Designer generated code

        #region Constructor

        /// <summary>
        /// Initialize elements on the find directions control
        /// </summary>
        public FindDirectionsControl()
        {
            // Must run first, since the lines below set text on controls it creates.
            InitializeComponent();

            // Gives NotifySearching and the other handlers a target before the user clicks into
            // either box.
            FocusTextBox = this.toTextBox;

            // Both boxes start with the hint; FindDirectionsControl_Load copies it into _hintText,
            // which later comparisons use to tell the hint from real input.
            fromTextBox.Text = Properties.Resources.AddressHintText;
            toTextBox.Text = Properties.Resources.AddressHintText;

            AppCore app = AppCore.Current;
            AppConfig c = app.AppConfig;

            // The ArcWebServices finder is created only if _routeFinder is still null and is
            // subscribed to its completion event; other providers instead depend on privileges,
            // and the control stays disabled with a message until UpdateRoutingPrivileges enables
            // it.
            if (_routeServiceProvider == WebServices.ServiceProvider.ArcWebServices)
            {
                if (_routeFinder == null)
                {
                    _routeFinder = new WebServices.RouteFinderService(_routeServiceProvider, _languagesArcWebServices, AppCore.Current.AppConfig.CustomRouteServiceUrl);
                    _routeFinder.FindRouteCompleted += new RouteResultCompletedEventHandler(_routeCommunication_FindRouteCompleted);
                }
            }
            else
            {
                if (!_privilegedToExecute)
                {
                    this.Enabled = false;
                    this.lblSignInError.Text = Properties.Resources.RoutingPriviliges;
                }
                UpdatePrivileges += new EventHandler(UpdateRoutingPrivileges);
            }
            this.GetDirectionButton = this.GetDirectionsButton;
            // The button stays disabled until both ends have been filled in.
            this.GetDirectionButton.Enabled = false;

            // Populate languages
            //
            this.PopulateServiceLanguages(this.languageComboBox);

            // Loads the entries SaveInput stored under "FindInput" into both autocomplete lists,
            // so the two lists start identical.
            ESRI.ArcGIS.Desktop.Framework.SettingsList settingslist = E3Environment.Settings.EditList("FindInput");
            String strPosition = string.Empty;
            foreach (ESRI.ArcGIS.Desktop.Framework.Settings setTemp in settingslist)
            {
                // Reset before each read so a value from the previous entry cannot carry over if
                // ReadValue leaves the reference untouched.
                strPosition = "";
                setTemp.ReadValue("text", ref strPosition);
                this.toTextBox.AutoCompleteCustomSource.Add(strPosition);
                this.fromTextBox.AutoCompleteCustomSource.Add(strPosition);
            }
            _languageComboBox = this.languageComboBox;
        }

        /// <summary>
        /// event to notify for route privilege updates
        /// </summary>
        public static event EventHandler UpdatePrivileges;
        /// <summary>
        /// Raised with a null sender; every instance subscribed in the constructor re-checks its
        /// privileges.
        /// </summary>
        public static void RaiseUpdatePrivileges()
        {
            if (UpdatePrivileges != null)
                UpdatePrivileges(null, EventArgs.Empty);
        }

        /// <summary>
        /// code to respond to an event that says privileges have been updated
        /// </summary>
        void UpdateRoutingPrivileges(object sender, EventArgs e)
        {
            // Re-reads _privilegedToExecute, so the same handler both grants and withdraws access.
            if (_privilegedToExecute)
            {
                this.lblSignInError.Text = "";
                this.Enabled = true;
            }
            else
            {
                this.lblSignInError.Text = Properties.Resources.RoutingPriviliges;
                this.Enabled = false;
            }

        }
        #endregion //Constructor

        #region Code for running the control, getting Directions, and updating the map.

        private void FindDirectionsControl_Load(object sender, EventArgs e)
        {
            // Captured at load time, when fromTextBox still holds the hint set in the constructor.
            _hintText = this.fromTextBox.Text;
            // Index 1 and index 0 give the defaults miles and quickest, following the mapping in
            // GetRoute.
            this.distancesComboBox.SelectedIndex = 1;
            this.routeOptionsComboBox.SelectedIndex = 0;
        }

        /// <summary>
        /// User-called method for routing. Will put in new addresses where appropriate if not found, and tell the user as such.
        /// </summary>
        public void GeocodeAddresses()
        {
            // Resolves one missing end per call. Example: with both points null, the first call
            // searches the from text and returns; a later tick, once _fromPoint is set, searches
            // the to text; the next tick finds both set, stops the timer and requests the route.
            if (_searchingForAddress == true)
                return;
            if (_fromPoint == null)
            {
                this.timer1.Enabled = true;
                FocusTextBox = this.fromTextBox;
                NotifySearching(true);
                DoFind(FocusTextBox.Text);
                return;
            }
            else if (_toPoint == null)
            {
                // Starts the retry timer when the to search is begun directly, without a prior
                // from search.
                if (!this.timer1.Enabled)
                    this.timer1.Enabled = true;

                FocusTextBox = this.toTextBox;
                NotifySearching(true);
                DoFind(FocusTextBox.Text);
                return;
            }
            else
            {
                this.timer1.Enabled = false;
                GetRoute();
            }
        }

        /// <summary>
        /// Rebuilds the stop and address lists on every call; they are filled in parallel, from end
        /// first then to end, so index 0 of each belongs to the start.
        /// </summary>
        private void GetRoute()
        {
            _routeStops.Clear();
            _addresses.Clear();
            _fromAddress = this.fromTextBox.Text;
            _toAddress = this.toTextBox.Text;
            _routeStops.Add(_fromPoint);
            _routeStops.Add(_toPoint);
            _addresses.Add(_fromAddress);
            _addresses.Add(_toAddress);
            if (_routeServiceProvider == WebServices.ServiceProvider.ArcWebServices)
            {
                // Combo index 0 maps to quickest and kilometres, any other index to shortest and
                // miles.
                _routeFinder.RouteType = routeOptionsComboBox.SelectedIndex == 0 ? RouteOption.quickest.ToString() : RouteOption.shortest.ToString();
                _routeFinder.OptomizeStops = false;
                _routeFinder.DistanceUnit = distancesComboBox.SelectedIndex == 0 ? RouteDistanceUnits.km.ToString() : RouteDistanceUnits.miles.ToString();
                // A false result abandons the request without sending anything.
                if (!SetCustomServiceLanguage())
                    return;
                _routeFinder.FindRouteAsync(_routeStops, _addresses, _routeServiceProvider);
            }
            else
            {
                // The REST path passes the token and portal URL, and looks up the language by the
                // combo's display text in _languagesREST.
                _restRouteFinder.Token = _token;
                _restRouteFinder.PortalRoutingURL = _portalRoutingURL;
                _restRouteFinder.DistanceUnit = distancesComboBox.SelectedIndex == 0 ? "Kilometers" : "Miles";
                _restRouteFinder.Language = _languagesREST[languageComboBox.Text];
                _restRouteFinder.OptimizeStops = "false";
                _restRouteFinder.ReturnToStart = "false";
                // Blocks the UI thread until the REST service answers.
                _restRouteFinder.FindRouteSync(_routeStops, _addresses, _isPortal);
            }
        }

        /// <summary>
        /// Ignored while a search runs; the button is disabled at once so a second click cannot
        /// start another request, and the progress helper is created only once.
        /// </summary>
        private void GetDirectionsButton_Click(object sender, EventArgs e)
        {
            if (_searchingForAddress == true)
                return;
            NotifySearching(false);
            this.GetDirectionButton.Enabled = false;
            if (_progressHelper == null)
                _progressHelper = new ESRI.ArcGISExplorer.Application.ProgressHelper(ExplorerCore.Properties.Resources.DrivingInstructionSearchingForDirections, ExplorerCore.Properties.Resources.DrivingInstructionSearchingForDirections, null);
            // If either end is still unresolved, geocoding runs first and the route is requested
            // later from GeocodeAddresses.
            if (_toPoint == null || _fromPoint == null)
            {
                GeocodeAddresses();
                return;
            }
            GetRoute();
        }

        /// <summary>
        /// A non-null point fills the focused box and stores a clone as the matching end; a null
        /// point stops timer1 so the retries end. Text is set before the point is stored because
        /// TextChanged resets the focused box's point to null.
        /// </summary>
        protected override void AddAddressToTextBox(ESRI.ArcGISExplorer.Geometry.Point point, string address)
        {
            if (point != null)
            {
                _searchingForAddress = false;
                FocusTextBox.Text = address;
                FocusTextBox.Refresh();
                if (FocusTextBox.Name == "fromTextBox")
                    this._fromPoint = point.Clone();
                else
                    this._toPoint = point.Clone();
                // Only the focused box's list is checked, but both lists receive every addition,
                // so they keep the same entries and each address is added once.
                if (!FocusTextBox.AutoCompleteCustomSource.Contains(address))
                {
                    this.fromTextBox.AutoCompleteCustomSource.Add(address);
                    this.toTextBox.AutoCompleteCustomSource.Add(address);
                }
            }
            else timer1.Enabled = false;
            // Clears the searching flag in both outcomes and re-evaluates the button.
            NotifySearching(false);
            this.EnableGetDirectionsButton();
        }

        private void SetToFromPoint(ESRI.ArcGISExplorer.Geometry.Point point)
        {
            // Any box not named "fromTextBox" counts as the destination.
            if (FocusTextBox.Name == "fromTextBox")
                _fromPoint = point.Clone();
            else _toPoint = point.Clone();
        }

        private void TrackPointButton_Click(object sender, EventArgs e)
        {
            if (_searchingForAddress == true)
                return;
            // The clicked button's Name picks which end the tracked map point fills.
            if (((System.Windows.Forms.Button)sender).Name == "FromHerePointButton")
                FocusTextBox = this.fromTextBox;
            else FocusTextBox = this.toTextBox;
            // TrackPoint is called back when the user finishes clicking on the map.
            MapView.ActiveView.MapDisplay.BeginTrackPoint(TrackPoint);
        }

        private void TrackPoint(TrackingInfo trackingInfo)
        {
            // Cancelled or unfinished tracking is ignored, leaving the current point as it was.
            if (trackingInfo.Status == TrackStatus.Completed)
                UpdateResults((ESRI.ArcGISExplorer.Geometry.Point)trackingInfo.Geometry);
        }

        /// <summary>
        /// Disables outright only when neither point exists; otherwise both boxes need real text
        /// and the timer must be stopped. Example: from box "Main St" with a point and to box still
        /// showing the hint leaves the button disabled.
        /// </summary>
        protected override void EnableGetDirectionsButton()
        {
            //If both start and end locations are not found
            //then disable direction button
            if(_fromPoint == null && _toPoint == null)
            {
                this.GetDirectionButton.Enabled = false;
                return;
            }

            if (this.toTextBox.Text != this._hintText &&
                this.fromTextBox.Text != this._hintText &&
                this.toTextBox.Text != "" && this.fromTextBox.Text != "" && !this.timer1.Enabled)
                //If timer is enabled then we're already doing a search.
                this.GetDirectionButton.Enabled = true;
            else
                this.GetDirectionButton.Enabled = false;
        }

        protected override void NotifySearching(bool searching)
        {
            // Only the focused box's label changes; both are refreshed so the change paints at
            // once, and the flag is set last.
            if (this.FocusTextBox.Name == "fromTextBox")
                this.lblFromHere.Text = searching ?
                    ExplorerCore.Properties.Resources.DrivingInstructionFromSearching :
                    ExplorerCore.Properties.Resources.DrivingInstructionFrom;
            else
                this.lblToHere.Text = searching ?
                    ExplorerCore.Properties.Resources.DrivingInstructionTOSearching :
                    ExplorerCore.Properties.Resources.DrivingInstructionTO;

            this.lblToHere.Refresh();
            this.lblFromHere.Refresh();
            this._searchingForAddress = searching;
        }
        #endregion //Code for running the control, getting Directions, and updating the map.

        #region Methods to Respond to UI Events

        private void TextBox_KeyDown(object sender, KeyEventArgs e)
        {
            System.String strCurrentText = System.String.Empty;
            if (_searchingForAddress == true)
                return;
            // Clears the hint before the key is processed, as if the box had just been entered.
            _textBox_Enter(sender, null);
            FocusTextBox = (TextBox)sender;
            strCurrentText = FocusTextBox.Text;
            // Return starts a search for the current text; execution then continues below rather
            // than returning.
            if (e.KeyCode == Keys.Return)
            {
                this.NotifySearching(true);
                e.Handled = true;
                DoFind(strCurrentText);
            }
            // Deleting characters discards the stored point for that box, so it must be found
            // again.
            if (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back)
            {
                if (FocusTextBox.Name == "fromTextBox")
                    _fromPoint = null;
                else _toPoint = null;
                return;
            }
            this.GetDirectionButton = GetDirectionsButton;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        ///  On Enter, clears the hint text from the TextBox and switches it to the regular font.
        /// </summary>
        /// <param name="sender">Textbox object</param>
        /// <param name="e">Not used</param>
        protected override void _textBox_Enter(object sender, EventArgs e)
        {

            // Skipped during a search so focus changes cannot alter the box being searched.
            if (_searchingForAddress == true)
                return;
            FocusTextBox = (TextBox)sender;
            // Only the exact hint is cleared, so real text the user typed is kept on entry.
            if (((TextBox)sender).Text == this._hintText)
            {
                ((TextBox)sender).Text = "";
                ((TextBox)sender).Font = new Font(((TextBox)sender).Font,
                    FontStyle.Regular);
                ((TextBox)sender).ForeColor = Control.DefaultForeColor;
            }
        }

        /// <summary>
        /// Restores the hint text when the TextBox is empty, and hides the custom tooltip when UseCustomAddressLocatorService is set.
        /// </summary>
        /// <param name="sender">Textbox object</param>
        /// <param name="e">Not used</param>
        protected override void _textBox_Leave(object sender, EventArgs e)
        {
            if (_searchingForAddress == true)
                return;
            // Whitespace-only text counts as empty and brings the italic grey hint back.
            string adrString = ((TextBox)sender).Text.Trim();
            if (String.IsNullOrEmpty(adrString))
            {
                ((TextBox)sender).Text = this._hintText;
                ((TextBox)sender).Font = new Font(((TextBox)sender).Font,
                    FontStyle.Italic);
                ((TextBox)sender).ForeColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.ScrollBar);

            }
            // The custom locator tooltip is hidden only if it exists and that service is
            // configured.
            if (AppCore.Current.AppConfig.UseCustomAddressLocatorService && _customTooltip != null)
                _customTooltip.Hide((TextBox)sender);
        }

        private void TextBox_TextChanged(object sender, EventArgs e)
        {
            // While searching, a change is accepted only if map tracking is running, which is then
            // cancelled; any other change during a search is ignored.
            if (_searchingForAddress)
                if (MapView.ActiveView.MapDisplay.IsTracking)
                {
                    MapView.ActiveView.MapDisplay.CancelTracking();
                    _searchingForAddress = false;
                }
                else return;
            // Enables the button on text alone: a single space, empty text or the hint in either
            // box keeps it disabled.
            if (!(this.toTextBox.Text == " " || this.toTextBox.Text == "" || this.toTextBox.Text == this._hintText || fromTextBox.Text == " " || fromTextBox.Text == "" || fromTextBox.Text == this._hintText))
                this.GetDirectionsButton.Enabled = true;
            else this.GetDirectionsButton.Enabled = false;
            // Clears the focused box's point, not necessarily the sender's, because the stored
            // point no longer matches the edited text.
            if (FocusTextBox.Name == "fromTextBox")
                _fromPoint = null;
            else _toPoint = null;
            if (AppCore.Current.AppConfig.UseCustomAddressLocatorService == true)
            {
                TextBox currentTextBox = ((TextBox)sender);
                if (currentTextBox.Text == this._hintText)
                    return;
                // Shows the locator hint for 3000 ms at offset (5, 25) from the box, after
                // clearing any earlier tooltip.
                if (this._customTooltip != null)
                {
                    this._customTooltip.RemoveAll();
                    this._customTooltip.Show(_customTooltipText, currentTextBox, new System.Drawing.Point(5, 25), 3000);
                }
            }
        }

        /// <summary>
        /// Saves the entered addresses to the settings so they can be offered again.
        /// </summary>
        public void SaveInput()
        {
            // Replaces the saved list with fromTextBox's autocomplete entries, appended in order;
            // the to list receives the same additions, so saving one list covers both.
            ESRI.ArcGIS.Desktop.Framework.SettingsList settingslist = E3Environment.Settings.EditList("FindInput");
            settingslist.Clear();
            foreach (string str in this.fromTextBox.AutoCompleteCustomSource)
            {
                settingslist.Insert(settingslist.Count).WriteValue("text", str);
            }
        }

        /// <summary>
        /// solves a rare problem where the find hint text appears as the active choice for paned and small window navigation.
        /// </summary>
        internal void FixSearchHint()
        {
            // Moves focus to the button so neither text box is the active control.
            this.GetDirectionsButton.Select();
        }

        /// <summary>
        /// Handles a tree node dropped onto a textbox
        /// </summary>
        /// <param name="sender">Textbox object</param>
        /// <param name="e">data object for TreeNode Type</param>
        private void TextBox_DragDrop(object sender, DragEventArgs e)
        {
            // Only TreeNode data is accepted; a note node supplies its graphic's point projected
            // to its base geographic coordinate system, and a view node supplies its viewpoint
            // target.
            if (!(e.Data.GetDataPresent(typeof(TreeNode))))
                return;
            TreeNode newNode = ((TreeNode)e.Data.GetData(typeof(TreeNode))).Clone() as TreeNode;
            ESRI.ArcGISExplorer.Mapping.Note note = newNode.Tag as ESRI.ArcGISExplorer.Mapping.Note;
            FocusTextBox.Font = new Font(((TextBox)sender).Font,
                    FontStyle.Regular);
            FocusTextBox.ForeColor = Control.DefaultForeColor;
            // Clearing first makes TextChanged fire even when the node text equals the current
            // text, so the old point is discarded before the new one is stored.
            FocusTextBox.Text = String.Empty;
            FocusTextBox.Text = newNode.Text;
            ESRI.ArcGISExplorer.Geometry.Point point = null;
            if (note != null)
            {
                point = note.Graphic.Geometry.Clone() as ESRI.ArcGISExplorer.Geometry.Point;

                point = ESRI.ArcGISExplorer.Geometry.GeometryOperations.Project(point, point.CoordinateSystem.BaseGeographicCoordinateSystem) as ESRI.ArcGISExplorer.Geometry.Point;

                if (point != null)
                    SetToFromPoint(point);
            }
            else
            {
                //if it's a view, we can use its viewpoint
                ESRI.ArcGISExplorer.Mapping.View view = newNode.Tag as ESRI.ArcGISExplorer.Mapping.View;
                // A view without a viewpoint target leaves the end unresolved, though its text is
                // already in the box.
                if (view != null)
                    if (view.Viewpoint.Target != null)
                        SetToFromPoint(view.Viewpoint.Target);
            }

            EnableGetDirectionsButton();
        }

        /// <summary>
        /// Changes the cursor to match the drag and drop enter conditions - to the notAllowedCursor if the object can't be dropped on the textbox
        /// </summary>
        /// <param name="sender">Textbox object</param>
        /// <param name="e">data object for TreeNode Type, but all data objects are passed</param>
        private void TextBox_DragOver(object sender, DragEventArgs e)
        {
            // Sets FocusTextBox during the drag so the drop fills the box under the cursor.
            if (((TextBox)sender).Name == "fromTextBox")
                FocusTextBox = this.fromTextBox;
            else FocusTextBox = this.toTextBox;

            TreeNode draggedNode = e.Data.GetData(typeof(TreeNode)) as TreeNode;
            if (draggedNode == null)
            {
                e.Effect = DragDropEffects.None;
                return;
            }
            TreeNode newNode = draggedNode.Clone() as TreeNode;
            ESRI.ArcGISExplorer.Mapping.Note note = newNode.Tag as ESRI.ArcGISExplorer.Mapping.Note;
            // A node without a note tag returns here, leaving Effect unchanged.
            if (note == null)
                return;
            // Only notes whose geometry is exactly a Point can be dropped.
            if (note.Graphic.Geometry.GetType() != typeof(ESRI.ArcGISExplorer.Geometry.Point))
            {
                e.Effect = DragDropEffects.None;
                return;
            }
            if (e.Data.GetDataPresent(typeof(TreeNode)))
            {
                e.Effect = DragDropEffects.Move;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }
        /// <summary>
        /// Retries geocoding the addresses while no search is running.
        /// </summary>
        void timer1_Tick(object sender, EventArgs e)
        {
            // Waits while a lookup is running, then moves on to the next missing end or to the
            // route request.
            if (_searchingForAddress == true)
                return;
            GeocodeAddresses();
        }

        #endregion //Methods to Respond to UI Events

    }
}
