/*
 * Lets the user build an ordered list of route stops and then requests driving directions for
 * them. A stop comes from one of three sources: typed text that is geocoded through DoFind, a
 * point clicked on the map, or a dragged note with point geometry. Each result reaches
 * AddAddressToTextBox, which wraps it in a TreeNode whose Tag holds the Point. The order of nodes
 * in RouteStopsTreeView is the stop order; the up, down and remove handlers edit it and keep the
 * button states in step. GetDirectionsButton_Click copies the nodes into _routeStops and
 * _addresses and sends them to _routeFinder or _restRouteFinder, depending on the provider. The
 * flags _searchingForAddress and _geocode coordinate these paths, and autocomplete entries go to
 * and from the "FindInput" settings list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using ESRI.ArcGIS.Desktop.Framework;
using ESRI.ArcGISExplorer.Application;
using ESRI.ArcGISExplorer.Geometry;
using ESRI.ArcGISExplorer.Mapping;
using WebServices;
using System.Text;
using Point = ESRI.ArcGISExplorer.Geometry.Point;



namespace ExplorerCore
{
    /// <summary>
    /// View for the driving instructions.
    /// </summary>
    internal class FindRouteControl : RoutingBaseUserControl
    {
        #region Members

        /// <summary>
        /// Pending stop: a found address whose Tag holds its Point but which is not yet in
        /// RouteStopsTreeView. It is set by AddAddressToTextBox, and cleared when it is added or
        /// when Delete or Backspace is pressed.
        /// </summary>
        TreeNode _node;
        /// <summary>
        /// True while a geocode or map-tracking request is outstanding, and most handlers return
        /// early while it is set. NotifySearching and TrackPointButton_Click set it, and
        /// AddAddressToTextBox clears it.
        /// </summary>
        bool _searchingForAddress = false;
        /// <summary>
        /// When true, the next address found is added straight to the stop list instead of being
        /// left pending in _node. Enter and the add button set it; map tracking clears it.
        /// </summary>
        bool _geocode = false;

        #endregion

        /// <summary>
        /// Notify when routing privileges are approved.
        /// </summary>
        public static event EventHandler UpdatePrivileges;

        #region Constructor
        /// <summary>
        /// Builds the controls, wires the route service or the privilege gate, and loads saved
        /// autocomplete text, with the hint text as the box's first content.
        /// </summary>
        public FindRouteControl()
        {
            this.InitializeComponent();

            // FindRouteControl_Load copies this text into _hintText, and the Enter and Leave
            // handlers compare against it to tell the hint from real input.
            fromTextBox.Text = Properties.Resources.AddressHintText;

            // ***********
            // determine geocode provider
            // ***********
            if (_routeServiceProvider == WebServices.ServiceProvider.PortalREST)
            {
                // The finder is created, and its completion handler subscribed, only when no
                // finder exists yet, so an existing finder keeps its single subscription.
                if (_routeFinder == null)
                {
                    _routeFinder = new WebServices.RouteFinderService(_routeServiceProvider, _languagesArcWebServices, AppCore.Current.AppConfig.CustomRouteServiceUrl);
                    _routeFinder.FindRouteCompleted += new RouteResultCompletedEventHandler(_routeCommunication_FindRouteCompleted);
                }
            }
            else
            {
                // For other providers the control stays disabled, with an explanation in
                // lblSignInError, until privileges are granted.
                if (!_privilegedToExecute)
                {
                    this.Enabled = false;
                    lblSignInError.Text = Properties.Resources.RoutingPriviliges;
                }
                // Subscribing to the static event lets one call to RaiseUpdatePrivileges re-check
                // every subscribed instance.
                UpdatePrivileges += new EventHandler(UpdateRoutingPrivileges);
            }

            // share with base class
            GetDirectionButton = GetDirectionsButton;

            // ***********
            // populate languages
            // ***********
            PopulateServiceLanguages(languageComboBox);

            optomizeStopSButton.Visible = true;

            // ***********
            // populate saved address
            // ***********
            SettingsList l = E3Environment.Settings.EditList("FindInput");
            // Each saved entry's "text" value becomes an autocomplete suggestion; SaveInput writes
            // the list back in the same shape.
            foreach (Settings s in l)
            {
                string value = "";
                s.ReadValue("text", ref value);
                fromTextBox.AutoCompleteCustomSource.Add(value);
            }

            // share with base class
            FocusTextBox = fromTextBox;

            // *********
            // intialize the language combo box on the action property
            // *********
            _languageComboBox = languageComboBox;
        }

        /// <summary>
        /// Raises UpdatePrivileges with a null sender, and does nothing when no instance has
        /// subscribed.
        /// </summary>
        public static void RaiseUpdatePrivileges()
        {
            if (UpdatePrivileges != null)
                UpdatePrivileges(null, EventArgs.Empty);
        }

        /// <summary>
        /// Reads _privilegedToExecute at the moment the event fires, so the control's enabled state
        /// follows the current sign-in state.
        /// </summary>
        private void UpdateRoutingPrivileges(object sender, EventArgs e)
        {
            if (_privilegedToExecute)
            {
                lblSignInError.Text = "";
                this.Enabled = true;
            }
            else
            {
                lblSignInError.Text = Properties.Resources.RoutingPriviliges;
                this.Enabled = false;
            }
        }

        /// <summary>
        /// Loads <see cref="FindRouteControl"/> and initializes controls.
        /// </summary>
        private void FindRouteControl_Load(object sender, EventArgs e)
        {
            // Captured at load, while the box still shows the hint resource set in the
            // constructor, so it must run before the user types.
            _hintText = fromTextBox.Text;

            //initialize these controls
            distancesComboBox.Text = Properties.Resources.DrivingInstructionMiles;
            // GetDirectionsButton_Click reads SelectedIndex rather than Text from these combo
            // boxes, so index 0 of each decides the default option sent.
            routeOptionsComboBox.Text = Properties.Resources.DrivingInstructionFastest;
        }
        #endregion

        /// <summary>
        /// Add a found address to the From textbox.
        /// </summary>
        /// <param name="point">The location.</param>
        /// <param name="address">The found address.</param>
        protected override void AddAddressToTextBox(Point point, string address)
        {
            // A null point means nothing was found; the searching state is still reset at the end,
            // so the UI is not left locked.
            if (point != null)
            {
                // An empty address falls back to a resource label, so the stop node never has a
                // blank caption.
                if (string.IsNullOrEmpty(address))
                {
                    address = Properties.Resources.AddressColumn;
                }
                // The result becomes the pending stop; the add button commits it unless the
                // _geocode branch below does so first.
                _node = new TreeNode(address);
                _node.Tag = point;

                addToRouteStopsButton.Enabled = true;
                fromTextBox.Text = address;
                fromTextBox.Refresh();

                // New addresses join the autocomplete list without duplicates, and SaveInput later
                // persists them.
                if (!fromTextBox.AutoCompleteCustomSource.Contains(address))
                {
                    fromTextBox.AutoCompleteCustomSource.Add(address);
                }
                // _node was just assigned, so the _geocode flag alone decides. After Enter or the
                // add button the stop is committed at once; after map tracking it stays pending
                // for the user to confirm.
                if ((_node != null && _geocode == true))
                {
                    RouteStopsTreeView.Nodes.Add(_node);

                    _node = null;
                    addToRouteStopsButton.Enabled = false;
                    fromTextBox.Text = string.Empty;
                    fromTextBox.Refresh();

                    _geocode = false;
                    EnableGetDirectionsButton();
                }
            }
            // Runs for both found and not-found results, restoring the label and releasing the
            // _searchingForAddress lock.
            NotifySearching(false);

            _searchingForAddress = false;
        }

        /// <summary>
        /// Replaces the "FindInput" list with the current autocomplete entries, each inserted at
        /// the end so their order is kept.
        /// </summary>
        public void SaveInput()
        {
            SettingsList l = E3Environment.Settings.EditList("FindInput");
            l.Clear();
            foreach (string s in fromTextBox.AutoCompleteCustomSource)
            {
                Settings child = l.Insert(l.Count);
                child.WriteValue("text", s);
            }
        }

        /// <summary>
        /// Moving focus to the button fires the text box's Leave handler, which puts the hint back
        /// if the box is blank.
        /// </summary>
        internal void FixSearchHint()
        {
            GetDirectionsButton.Select();
        }


        #region Event Handler

        private void fromTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys are ignored while a search is outstanding, so a second request cannot start on
            // top of the first.
            if (_searchingForAddress)
            {
                return;
            }

            // Enter geocodes the text and sets _geocode, so AddAddressToTextBox adds the result to
            // the stops directly.
            if (e.KeyCode == Keys.Enter)
            {
                _geocode = true;
                NotifySearching(true);

                e.Handled = true;
                DoFind(((TextBox)sender).Text);
            }
            else if (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back)
            {
                // Editing the text drops the pending stop, so changed text is no longer tied to
                // the earlier point.
                _node = null;
            }
            else
            {
                // KeyDown fires before the key is applied, so this checks the text as it was. For
                // example, typing the first letter into an empty box leaves the button disabled
                // until the next key.
                addToRouteStopsButton.Enabled = (!string.IsNullOrEmpty(((TextBox)sender).Text.Trim()));
            }
            Cursor = Cursors.Default;

        }

        /// <summary>
        /// Set hint text for the Address textbox.
        /// </summary>
        protected override void _textBox_Leave(object sender, EventArgs e)
        {
            // Whitespace-only input counts as empty and is replaced by the hint, drawn in italic
            // grey.
            string s = ((TextBox)sender).Text.Trim();
            if (string.IsNullOrEmpty(s))
            {
                ((TextBox)sender).Text = _hintText;
                ((TextBox)sender).Font = new Font(((TextBox)sender).Font, FontStyle.Italic);
                ((TextBox)sender).ForeColor = Color.FromKnownColor(KnownColor.ScrollBar);

            }
            if (AppCore.Current.AppConfig.UseCustomAddressLocatorService)
            {
                if (_customTooltip != null)
                    _customTooltip.Hide((TextBox)sender);
            }
        }
        protected override void _textBox_Enter(object sender, EventArgs e)
        {
            // Only the exact hint text is cleared, so real input that the user returns to is kept.
            if (((TextBox)sender).Text == _hintText)
            {
                ((TextBox)sender).Text = "";
                ((TextBox)sender).Font = new Font(((TextBox)sender).Font, FontStyle.Regular);
                ((TextBox)sender).ForeColor = SystemColors.ControlText;
            }
        }

        /// <summary>
        /// Besides changing the label, this sets _searchingForAddress, the flag every handler
        /// checks before acting. Refresh repaints the label immediately.
        /// </summary>
        protected override void NotifySearching(bool searching)
        {
            if (searching)
            {
                label1.Text = Properties.Resources.DrivingInstructionFromSearching;
            }
            else
            {
                label1.Text = Properties.Resources.DrivingInstructionFrom;
            }
            label1.Refresh();
            _searchingForAddress = searching;
        }

        /// <summary>
        /// Query for directions.
        /// </summary>
        /// <param name="sender">The object which sent the notification.</param>
        /// <param name="e">The event arguments.</param>
        private void GetDirectionsButton_Click(object sender, EventArgs e)
        {
            // Builds the stop lists from the tree and starts a route request with the selected
            // options.
            if (_searchingForAddress)
            {
                return;
            }

            // The button stays disabled here; EnableGetDirectionsButton is the method that sets
            // its state from the stop count.
            GetDirectionButton.Enabled = false;

            _progressHelper = new ProgressHelper(Properties.Resources.DrivingInstructionSearchingForRoute, Properties.Resources.DrivingInstructionSearchingForRoute, null);

            // The lists are rebuilt on every click, so they always match the tree's current order.
            _routeStops.Clear();
            _addresses.Clear();
            // EnableGetDirectionsButton enables the button only with at least two nodes, so the
            // first and last nodes both exist here.
            _fromAddress = RouteStopsTreeView.Nodes[0].Text;
            _toAddress = RouteStopsTreeView.Nodes[RouteStopsTreeView.Nodes.Count - 1].Text;
            
            for (int i = 0; i < RouteStopsTreeView.Nodes.Count; i++)
            {
                // Every node must carry a Point in its Tag; both paths that add nodes take it from
                // AddAddressToTextBox, which sets it.
                _routeStops.Add((Point)RouteStopsTreeView.Nodes[i].Tag);
                _addresses.Add(RouteStopsTreeView.Nodes[i].Text);
            }

            // The first stop is appended again to close the loop; for example, stops A, B, C
            // become A, B, C, A.
            if (ReturnToStartCheckBox.CheckState == CheckState.Checked)
            {
                _routeStops.Add((Point)RouteStopsTreeView.Nodes[0].Tag);
                _addresses.Add(RouteStopsTreeView.Nodes[0].Text);
            }

            if (this._routeServiceProvider == WebServices.ServiceProvider.PortalREST)
            {
                // Index 0 maps to quickest, otherwise shortest; on the next lines, index 0 maps to
                // km, otherwise miles.
                _routeFinder.RouteType = (routeOptionsComboBox.SelectedIndex == 0) ? RouteOption.quickest.ToString() : RouteOption.shortest.ToString();
                _routeFinder.OptomizeStops = (optomizeStopSButton.CheckState == CheckState.Checked);
                _routeFinder.DistanceUnit = (distancesComboBox.SelectedIndex == 0) ? RouteDistanceUnits.km.ToString() : RouteDistanceUnits.miles.ToString();
                // When SetCustomServiceLanguage returns false, no request is sent.
                if (!this.SetCustomServiceLanguage())
                    return;

                // Completion arrives through _routeCommunication_FindRouteCompleted, subscribed in
                // the constructor.
                _routeFinder.FindRouteAsync(_routeStops, _addresses, _routeServiceProvider);
            }
            else
            {
                // This service takes its options as strings, and the language is looked up in
                // _languagesREST by the combo box's displayed text.
                this._restRouteFinder.Token = this._token;
                this._restRouteFinder.PortalRoutingURL = this._portalRoutingURL;

                this._restRouteFinder.DistanceUnit = (this.distancesComboBox.SelectedIndex == 0) ? "Kilometers" : "Miles";

                this._restRouteFinder.OptimizeStops = (this.optomizeStopSButton.CheckState == CheckState.Checked) ? "true" : "false";
                this._restRouteFinder.ReturnToStart = (this.ReturnToStartCheckBox.CheckState == CheckState.Checked) ? "true" : "false";
                this._restRouteFinder.Language = this._languagesREST[this.languageComboBox.Text];

                this._restRouteFinder.FindRouteSync(this._routeStops, this._addresses, this._isPortal);
            }
        }


        /// <summary>
        /// Start/Stop tracking tool.
        /// </summary>
        /// <param name="sender">The object which sent the notification.</param>
        /// <param name="e">The event arguments.</param>
        private void TrackPointButton_Click(object sender, EventArgs e)
        {
            // Starts a map click for one stop. _geocode is cleared so the result stays pending in
            // the box, and the searching flag blocks other input until AddAddressToTextBox runs.
            if (_searchingForAddress)
            {
                return;
            }

            _geocode = false;
            _searchingForAddress = true;

            // Calls the Enter handler directly so the hint is cleared before the found address is
            // written into the box.
            _textBox_Enter(FocusTextBox, null);
            MapView.ActiveView.MapDisplay.BeginTrackPoint(this.TrackPoint);
        }

        /// <summary>
        /// Add the address to the Stopover collection.
        /// </summary>
        private void addToRouteStopsButton_Click(object sender, EventArgs e)
        {
            if (_searchingForAddress)
            {
                return;
            }

            // A pending stop is committed, and the box is emptied for the next entry.
            if (_node != null)
            {
                RouteStopsTreeView.Nodes.Add(_node);

                _node = null;
                addToRouteStopsButton.Enabled = false;
                addToRouteStopsButton.Refresh();
                fromTextBox.Text = string.Empty;
                fromTextBox.Refresh();
            }
            else
            {
                _geocode = true;
                NotifySearching(true);

                // When the box still shows the hint there is nothing to search, so control falls
                // through and the searching state is reset below.
                if (this.FocusTextBox.Text != this._hintText)
                {
                    DoFind(this.FocusTextBox.Text);
                    // Returns early because AddAddressToTextBox finishes this path, committing the
                    // stop since _geocode is set.
                    return;
                }
            }
            fromTextBox.SelectAll();

            NotifySearching(false);

            EnableGetDirectionsButton();

            Cursor = Cursors.Default;

        }

        /// <summary>
        /// Select the correct node from UI selection.
        /// </summary>
        /// <param name="sender">The object which sent the notification.</param>
        /// <param name="e">The event arguments.</param>
        private void RouteStopsTreeView_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Selects the clicked node first, because EnableButtons reads SelectedNode.Index.
            RouteStopsTreeView.SelectedNode = e.Node;

            EnableButtons(true);
        }

        /// <summary>
        /// Move the Stopover upward in the  route stops collection.
        /// </summary>
        /// <param name="sender">The object which sent the notification.</param>
        /// <param name="e">The event arguments.</param>
        private void upButton_Click(object sender, EventArgs e)
        {
            if (RouteStopsTreeView.SelectedNode == null)
            {
                return;
            }

            downButton.Enabled = true;

            // Only nodes below the top can move up. The nodes are copied, swapped and re-added;
            // for example, with A, B, C and C selected at index 2, the list becomes A, C, B and
            // index 1 is selected.
            if (RouteStopsTreeView.SelectedNode.Index <= RouteStopsTreeView.Nodes.Count - 1 && RouteStopsTreeView.SelectedNode.Index != 0)
            {
                List<TreeNode> list = new List<TreeNode>();
                foreach (TreeNode node in RouteStopsTreeView.Nodes)
                {
                    list.Add(node);
                }
                int index = RouteStopsTreeView.SelectedNode.Index;
                TreeNode temp = list[index];
                TreeNode previous = null;
                if (index - 1 > -1)
                {
                    previous = list[index - 1];
                    list[index] = previous;
                    list[index - 1] = temp;
                }

                RouteStopsTreeView.BeginUpdate();
                RouteStopsTreeView.Nodes.Clear();
                foreach (TreeNode node in list)
                {
                    RouteStopsTreeView.Nodes.Add(node);
                }
                RouteStopsTreeView.EndUpdate();
                RouteStopsTreeView.SelectedNode = RouteStopsTreeView.Nodes[index - 1];
                RouteStopsTreeView.Refresh();

                // After reaching the top, the up button is disabled.
                if (index - 1 == 0)
                {
                    upButton.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Move the Stopover downward in the  route stops collection.
        /// </summary>
        /// <param name="sender">The object which sent the notification.</param>
        /// <param name="e">The event arguments.</param>
        private void downButton_Click(object sender, EventArgs e)
        {
            if (RouteStopsTreeView.SelectedNode == null)
            {
                return;
            }

            upButton.Enabled = true;

            // Only nodes above the last can move down; for example, with A, B, C and A selected,
            // the list becomes B, A, C and index 1 is selected.
            if (RouteStopsTreeView.SelectedNode.Index < RouteStopsTreeView.Nodes.Count - 1)
            {
                List<TreeNode> list = new List<TreeNode>();
                foreach (TreeNode node in RouteStopsTreeView.Nodes)
                {
                    list.Add(node);
                }
                int index = RouteStopsTreeView.SelectedNode.Index;
                TreeNode temp = list[index];
                TreeNode next = null;
                if (index + 1 < list.Count)
                {
                    next = list[index + 1];
                    list[index] = next;
                    list[index + 1] = temp;
                }

                RouteStopsTreeView.BeginUpdate();
                RouteStopsTreeView.Nodes.Clear();
                foreach (TreeNode node in list)
                {
                    RouteStopsTreeView.Nodes.Add(node);
                }
                RouteStopsTreeView.EndUpdate();
                RouteStopsTreeView.SelectedNode = RouteStopsTreeView.Nodes[index + 1];
                RouteStopsTreeView.Refresh();

                // When the node lands on the last index, the down button is disabled.
                if (index + 1 == RouteStopsTreeView.Nodes.Count - 1)
                {
                    downButton.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Remove the Stopover from the  route stops collection.
        /// </summary>
        /// <param name="sender">The object which sent the notification.</param>
        /// <param name="e">The event arguments.</param>
        private void removeButton_Click(object sender, EventArgs e)
        {
            if (RouteStopsTreeView.SelectedNode == null)
            {
                return;
            }

            // The index is taken before removal so that a neighbouring node can be selected
            // afterwards.
            int index = RouteStopsTreeView.SelectedNode.Index;

            if (RouteStopsTreeView.SelectedNode == null)
            {
                return;
            }

            RouteStopsTreeView.BeginUpdate();

            if (RouteStopsTreeView.SelectedNode.Index <= RouteStopsTreeView.Nodes.Count - 1)
            {
                RouteStopsTreeView.SelectedNode.Remove();
            }

            // The node now at the same index is selected, or the previous one if the last node was
            // removed. For example, removing C at index 2 from A, B, C leaves two nodes, so B at
            // index 1 is selected.
            if (RouteStopsTreeView.Nodes.Count > 0)
            {
                if (index <= RouteStopsTreeView.Nodes.Count - 1)
                {
                    RouteStopsTreeView.SelectedNode = RouteStopsTreeView.Nodes[index];
                }
                else
                {
                    RouteStopsTreeView.SelectedNode = RouteStopsTreeView.Nodes[index - 1];
                }
            }

            RouteStopsTreeView.EndUpdate();
            RouteStopsTreeView.Refresh();

            // The buttons stay enabled only if stops remain; with none left, EnableButtons also
            // clears the selection.
            bool enableButtons = RouteStopsTreeView.Nodes.Count > 0;
            EnableButtons(enableButtons);

            EnableGetDirectionsButton();
        }

        /// <summary>
        /// Enable get directions button.
        /// </summary>
        protected override void EnableGetDirectionsButton()
        {
            // A route needs at least a start and an end stop.
            GetDirectionsButton.Enabled = (RouteStopsTreeView.Nodes.Count >= 2);
        }

        /// <summary>
        /// Enable the UI buttons when stopovers are added.
        /// </summary>
        /// <param name="enable">Indicator to enable/disable display buttons.</param>
        private void EnableButtons(bool enable)
        {
            if (enable)
            {
                // With two or more nodes, SelectedNode must not be null here, because its index
                // decides whether up and down are possible.
                if (RouteStopsTreeView.Nodes.Count > 1)
                {
                    int index = RouteStopsTreeView.SelectedNode.Index;
                    upButton.Enabled = (index != 0);
                    downButton.Enabled = (index != RouteStopsTreeView.Nodes.Count - 1);
                }
                else
                {
                    upButton.Enabled = false;
                    downButton.Enabled = false;
                }
                removeButton.Enabled = true;
            }
            else
            {
                upButton.Enabled = false;
                downButton.Enabled = false;
                removeButton.Enabled = false;
                RouteStopsTreeView.SelectedNode = null;
            }
        }
        #endregion

        /// <summary>
        /// Only a completed click produces a stop; its geometry is treated as a Point.
        /// </summary>
        private void TrackPoint(TrackingInfo trackingInfo)
        {
            if (trackingInfo.Status == TrackStatus.Completed)
            {
                UpdateResults((Point)trackingInfo.Geometry);
            }
        }

        #region drag and drop

        /// <summary>
        /// Provide feedback for drag and drop action, not a valid node to add to collection.
        /// </summary>
        private void fromTextBox_DragOver(object sender, DragEventArgs e)
        {
            // Only dragged tree nodes whose Tag is a note with exactly Point geometry are accepted
            // as a move; other geometry types are refused.
            if (!e.Data.GetDataPresent(typeof(TreeNode)))
            {
                e.Effect = DragDropEffects.None;
                return;
            }

            TreeNode n = (TreeNode)((TreeNode)e.Data.GetData(typeof(TreeNode))).Clone();

            Note note = n.Tag as Note;
            // When the tag is not a note, the handler returns and the drag effect is left
            // unchanged.
            if (note == null)
            {
                return;
            }
            if (note.Graphic.Geometry.GetType() != typeof(Point))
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
        /// Drag and drop the note.
        /// </summary>
        /// <param name="sender">The object which sent the notification.</param>
        /// <param name="e">The event arguments.</param>
        private void fromTextBox_DragDrop(object sender, DragEventArgs e)
        {
            if (!e.Data.GetDataPresent(typeof(TreeNode)))
            {
                return;
            }

            TreeNode n = (TreeNode)((TreeNode)e.Data.GetData(typeof(TreeNode))).Clone();

            // Resets the hint styling, because dropping text bypasses the Enter handler.
            fromTextBox.Font = new Font(((TextBox)sender).Font, FontStyle.Regular);
            fromTextBox.ForeColor = SystemColors.ControlText;
            fromTextBox.Text = string.Empty;
            fromTextBox.Text = n.Text;
            fromTextBox.Refresh();

            Note note = n.Tag as Note;
            if (note == null)
            {
                return;
            }

            Point p = note.Graphic.Geometry as Point;

            if (p != null)
            {
                // The point is projected to its base geographic coordinate system before it
                // becomes a stop, and the note's name serves as the address.
                AddAddressToTextBox(GeometryOperations.Project(p, p.CoordinateSystem.BaseGeographicCoordinateSystem) as Point, note.Name);
            }
            else
            {
                // Notes without point geometry leave no text behind.
                fromTextBox.Text = string.Empty;
            }
        }
        #endregion

        /// <summary>
        /// Validate the text for a CAL search.
        /// </summary>
        private void fromTextBox_TextChanged(object sender, EventArgs e)
        {
            if (_searchingForAddress)
            {
                return;
            }

            // With a stop pending, any text change outside a search commits it through the
            // add-button handler, which also empties the box.
            if (_node != null)
            {
                addToRouteStopsButton_Click(null, null);
            }

            // With the custom locator, the tooltip is shown again on each edit for 3000 ms at
            // offset (5, 25); the hint text itself does not trigger it.
            if (AppCore.Current.AppConfig.UseCustomAddressLocatorService)
            {
                TextBox txt = (TextBox)sender;
                if (txt.Text == _hintText)
                    return;

                if (_customTooltip != null)
                {
                    _customTooltip.RemoveAll();
                    this._customTooltip.Show(this._customTooltipText, txt, new System.Drawing.Point(5, 25), 3000);
                }
            }
        }

        /// <summary>
        /// Select the Stopover that was selected by the user.
        /// </summary>
        /// <param name="sender">The object which sent the notification.</param>
        /// <param name="e">The event arguments.</param>
        private void RouteStopsTreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // When the selection is cleared, up, down and remove are all disabled, because each of
            // them acts on SelectedNode.
            if (((MultiSelectTreeView)sender).SelectedNode == null)
            {
                upButton.Enabled = false;
                downButton.Enabled = false;
                removeButton.Enabled = false;
                return;
            }
        }

        #region Dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">Depending on whether or not the object is being disposed, true or false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds toolTip1, so disposing it releases the tooltip.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FindRouteControl));
            this.TrackPointButton = new System.Windows.Forms.Button();
            this.addToRouteStopsButton = new System.Windows.Forms.Button();
            this.upButton = new System.Windows.Forms.Button();
            this.downButton = new System.Windows.Forms.Button();
            this.removeButton = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.ReturnToStartCheckBox = new System.Windows.Forms.CheckBox();
            this.optomizeStopSButton = new System.Windows.Forms.CheckBox();
            this.GetDirectionsButton = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.fromTextBox = new ExplorerCore.FindTextBox();
            this.RouteStopsTreeView = new ExplorerCore.MultiSelectTreeView();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.distancesComboBox = new System.Windows.Forms.ComboBox();
            this.languageComboBox = new System.Windows.Forms.ComboBox();
            this.panel1 = new ExplorerCore.Globalization.Panel();
            this.lblSignInError = new System.Windows.Forms.Label();
            this.routeOptionsComboBox = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // TrackPointButton
            // 
            resources.ApplyResources(this.TrackPointButton, "TrackPointButton");
            this.TrackPointButton.Name = "TrackPointButton";
            this.TrackPointButton.TabStop = false;
            this.toolTip1.SetToolTip(this.TrackPointButton, resources.GetString("TrackPointButton.ToolTip"));
            this.TrackPointButton.UseVisualStyleBackColor = true;
            this.TrackPointButton.Click += new System.EventHandler(this.TrackPointButton_Click);
            // 
            // addToRouteStopsButton
            // 
            resources.ApplyResources(this.addToRouteStopsButton, "addToRouteStopsButton");
            this.addToRouteStopsButton.Name = "addToRouteStopsButton";
            this.toolTip1.SetToolTip(this.addToRouteStopsButton, resources.GetString("addToRouteStopsButton.ToolTip"));
            this.addToRouteStopsButton.UseVisualStyleBackColor = true;
            this.addToRouteStopsButton.Click += new System.EventHandler(this.addToRouteStopsButton_Click);
            // 
            // upButton
            // 
            resources.ApplyResources(this.upButton, "upButton");
            this.upButton.Name = "upButton";
            this.upButton.TabStop = false;
            this.toolTip1.SetToolTip(this.upButton, resources.GetString("upButton.ToolTip"));
            this.upButton.UseVisualStyleBackColor = true;
            this.upButton.Click += new System.EventHandler(this.upButton_Click);
            // 
            // downButton
            // 
            resources.ApplyResources(this.downButton, "downButton");
            this.downButton.Name = "downButton";
            this.downButton.TabStop = false;
            this.toolTip1.SetToolTip(this.downButton, resources.GetString("downButton.ToolTip"));
            this.downButton.UseVisualStyleBackColor = true;
            this.downButton.Click += new System.EventHandler(this.downButton_Click);
            // 
            // removeButton
            // 
            resources.ApplyResources(this.removeButton, "removeButton");
            this.removeButton.Name = "removeButton";
            this.removeButton.TabStop = false;
            this.toolTip1.SetToolTip(this.removeButton, resources.GetString("removeButton.ToolTip"));
            this.removeButton.UseVisualStyleBackColor = true;
            this.removeButton.Click += new System.EventHandler(this.removeButton_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // ReturnToStartCheckBox
            // 
            resources.ApplyResources(this.ReturnToStartCheckBox, "ReturnToStartCheckBox");
            this.ReturnToStartCheckBox.Name = "ReturnToStartCheckBox";
            this.ReturnToStartCheckBox.UseVisualStyleBackColor = true;
            // 
            // optomizeStopSButton
            // 
            resources.ApplyResources(this.optomizeStopSButton, "optomizeStopSButton");
            this.optomizeStopSButton.Name = "optomizeStopSButton";
            this.optomizeStopSButton.UseVisualStyleBackColor = true;
            // 
            // GetDirectionsButton
            // 
            resources.ApplyResources(this.GetDirectionsButton, "GetDirectionsButton");
            this.GetDirectionsButton.Name = "GetDirectionsButton";
            this.GetDirectionsButton.UseVisualStyleBackColor = true;
            this.GetDirectionsButton.Click += new System.EventHandler(this.GetDirectionsButton_Click);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // fromTextBox
            // 
            this.fromTextBox.AllowDrop = true;
            resources.ApplyResources(this.fromTextBox, "fromTextBox");
            this.fromTextBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.fromTextBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.fromTextBox.ForeColor = System.Drawing.SystemColors.ScrollBar;
            this.fromTextBox.Name = "fromTextBox";
            this.fromTextBox.TextChanged += new System.EventHandler(this.fromTextBox_TextChanged);
            this.fromTextBox.DragDrop += new System.Windows.Forms.DragEventHandler(this.fromTextBox_DragDrop);
            this.fromTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fromTextBox_KeyDown);
            this.fromTextBox.Leave += new System.EventHandler(this._textBox_Leave);
            this.fromTextBox.Enter += new System.EventHandler(this._textBox_Enter);
            this.fromTextBox.DragOver += new System.Windows.Forms.DragEventHandler(this.fromTextBox_DragOver);
            // 
            // RouteStopsTreeView
            // 
            resources.ApplyResources(this.RouteStopsTreeView, "RouteStopsTreeView");
            this.RouteStopsTreeView.FullRowSelect = true;
            this.RouteStopsTreeView.HideSelection = false;
            this.RouteStopsTreeView.LabelEdit = true;
            this.RouteStopsTreeView.MinimumSize = new System.Drawing.Size(4, 90);
            this.RouteStopsTreeView.Name = "RouteStopsTreeView";
            this.RouteStopsTreeView.SelectedNodes = ((System.Collections.Generic.List<System.Windows.Forms.TreeNode>)(resources.GetObject("RouteStopsTreeView.SelectedNodes")));
            this.RouteStopsTreeView.ShowRootLines = false;
            this.RouteStopsTreeView.TabStop = false;
            this.RouteStopsTreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.RouteStopsTreeView_AfterSelect);
            this.RouteStopsTreeView.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.RouteStopsTreeView_NodeMouseClick);
            // 
            // distancesComboBox
            // 
            resources.ApplyResources(this.distancesComboBox, "distancesComboBox");
            this.distancesComboBox.Cursor = System.Windows.Forms.Cursors.Default;
            this.distancesComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.distancesComboBox.FormattingEnabled = true;
            this.distancesComboBox.Items.AddRange(new object[] {
            resources.GetString("distancesComboBox.Items"),
            resources.GetString("distancesComboBox.Items1")});
            this.distancesComboBox.Name = "distancesComboBox";
            // 
            // languageComboBox
            // 
            resources.ApplyResources(this.languageComboBox, "languageComboBox");
            this.languageComboBox.Cursor = System.Windows.Forms.Cursors.Default;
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
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.lblSignInError);
            this.panel1.Controls.Add(this.RouteStopsTreeView);
            this.panel1.Controls.Add(this.upButton);
            this.panel1.Controls.Add(this.downButton);
            this.panel1.Controls.Add(this.ReturnToStartCheckBox);
            this.panel1.Controls.Add(this.removeButton);
            this.panel1.Controls.Add(this.optomizeStopSButton);
            this.panel1.Controls.Add(this.GetDirectionsButton);
            this.panel1.Controls.Add(this.distancesComboBox);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.routeOptionsComboBox);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.languageComboBox);
            this.panel1.Controls.Add(this.label5);
            this.panel1.MinimumSize = new System.Drawing.Size(200, 268);
            this.panel1.Name = "panel1";
            // 
            // lblSignInError
            // 
            resources.ApplyResources(this.lblSignInError, "lblSignInError");
            this.lblSignInError.ForeColor = System.Drawing.Color.Black;
            this.lblSignInError.MinimumSize = new System.Drawing.Size(10, 40);
            this.lblSignInError.Name = "lblSignInError";
            // 
            // routeOptionsComboBox
            // 
            resources.ApplyResources(this.routeOptionsComboBox, "routeOptionsComboBox");
            this.routeOptionsComboBox.Cursor = System.Windows.Forms.Cursors.Default;
            this.routeOptionsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.routeOptionsComboBox.FormattingEnabled = true;
            this.routeOptionsComboBox.Items.AddRange(new object[] {
            resources.GetString("routeOptionsComboBox.Items"),
            resources.GetString("routeOptionsComboBox.Items1")});
            this.routeOptionsComboBox.Name = "routeOptionsComboBox";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // FindRouteControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.fromTextBox);
            this.Controls.Add(this.addToRouteStopsButton);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.TrackPointButton);
            this.Controls.Add(this.label1);
            this.DoubleBuffered = true;
            this.Name = "FindRouteControl";
            this.Load += new System.EventHandler(this.FindRouteControl_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button TrackPointButton;
        private System.Windows.Forms.Button addToRouteStopsButton;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button upButton;
        private System.Windows.Forms.Button downButton;
        private System.Windows.Forms.Button removeButton;
        private System.Windows.Forms.CheckBox ReturnToStartCheckBox;
        private System.Windows.Forms.CheckBox optomizeStopSButton;
        private System.Windows.Forms.Button GetDirectionsButton;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
        private FindTextBox fromTextBox;
        /// <summary>
        /// Each node's Text is a stop's address and its Tag the stop's Point; the order of the
        /// nodes is the order of the route.
        /// </summary>
        public MultiSelectTreeView RouteStopsTreeView;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ComboBox distancesComboBox;
        private System.Windows.Forms.ComboBox languageComboBox;
        private ExplorerCore.Globalization.Panel panel1;
        private System.Windows.Forms.Label lblSignInError;
        private System.Windows.Forms.ComboBox routeOptionsComboBox;
        private System.Windows.Forms.Label label4;
        #endregion

    }
}
