/*
 * A WinForms title bar for a map window, built as a title label and six flat buttons in a one-row
 * table. Each button click, and a press or drag on the label, calls an ICommand that the host
 * assigns, but only when that command is set and CanExecute allows it. Expand/collapse raises
 * ToggleExpandCollapseEvent instead of calling a command. The host calls SetTitle, the Show*
 * methods, UpdateWindowStateIcons and SetColors, while the bar tracks its own icon index and
 * tooltip for the maximize/restore and expand/collapse buttons.
 */
using System;
using System.Windows.Forms;
using ESRI.ArcGIS.Mapping.OfficeIntegration.Migration.Properties;
using ICommand = System.Windows.Input.ICommand;
using ESRI.ArcGIS.Mapping.OfficeIntegration.Migration.Resources;
using System.Drawing;
using ESRI.ArcGIS.Mapping.OfficeIntegration.WPF;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Migration
{
    public class M4OTitleBar : UserControl
    {
        // Tooltips for buttons
        private ToolTip _ttip = new ToolTip();

        /// <summary>
        /// The host sets these after construction. A command left null makes its button or mouse
        /// gesture do nothing.
        /// </summary>
        public ICommand MapSettingsCommand { get; set; }
        public ICommand MoveMapCommand { get; set; }
        public ICommand HiliteMapControlCommand { get; set; }
        public ICommand MinimizeCommand { get; set; }
        public ICommand MaximizeRestoreCommand { get; set; }
        public ICommand ToggleEmbedFloatCommand { get; set; }
        public ICommand RemoveMapCommand { get; set; }

        // TableLayoutPanel columns
        const int EMBED_FLOATING_BUTTON = 0;
        /// <summary>
        /// Column indexes into tableLayoutPanel1.ColumnStyles. They must match the column numbers
        /// passed to Controls.Add in InitializeComponent, or the Show* methods resize the wrong
        /// column.
        /// </summary>
        const int TITLEBAR_LABEL = 1;
        const int EXPAND_COLLAPSE_BUTTON = 2;
        const int MINIMIZE_BUTTON = 3;
        const int MAXIMIZE_RESTORE_BUTTON = 4;
        const int MAP_SETTINGS_BUTTON = 5;
        const int DELETE_MAP_TTINGS_BUTTON = 6;

        private System.ComponentModel.IContainer components = null;
        private TableLayoutPanel tableLayoutPanel1;
        private M4OFlatButton _expandCollapseButton;
        private M4OFlatButton _embedFloatButton;
        private M4OFlatButton _minimizeButton;
        private M4OFlatButton _maximizeRestoreButton;
        private Label label1;
        private M4OFlatButton _settingsButton;
        private M4OFlatButton _removeMapButton;

        /// <summary>
        /// Raised after the expand/collapse icon flips. The subscriber does the actual expanding or
        /// collapsing.
        /// </summary>
        public event EventHandler ToggleExpandCollapseEvent;

        public M4OTitleBar()
        {
            InitializeComponent();

            this.label1.TabStop = false;
            this.label1.MouseDown += new MouseEventHandler(OnMouseDownOverTitle);
            this.label1.MouseMove += new MouseEventHandler(OnMouseMoveOverTitle);

            // Image is cleared so the icon comes from the ImageList by index. Index 0 (collapse)
            // is the starting state, matching the Collapse tooltip set below, and each click flips
            // it between 0 and 1.
            _expandCollapseButton.ImageList = new ImageList();
            _expandCollapseButton.ImageList.Images.Add(Properties.Resources.CollapseWhite24);
            _expandCollapseButton.ImageList.Images.Add(Properties.Resources.ExpandWhite24);
            _expandCollapseButton.Image = null;
            _expandCollapseButton.ImageIndex = 0;

            // Index 0 is shown while the window is normal and index 1 while it is maximized, as
            // UpdateWindowStateIcons sets them.
            _maximizeRestoreButton.ImageList = new ImageList();
            _maximizeRestoreButton.ImageList.Images.Add(Properties.Resources.Maximize16);
            _maximizeRestoreButton.ImageList.Images.Add(Properties.Resources.MaximizeWhite24);
            _maximizeRestoreButton.Image = null;
            _maximizeRestoreButton.ImageIndex = 0;

            _expandCollapseButton.Click += new EventHandler(OnExpandCollapseClick);
            _embedFloatButton.Click += new EventHandler(OnToggleEmbedFloatClick);
            _minimizeButton.Click += new EventHandler(OnMinimizeClick);
            _maximizeRestoreButton.Click += new EventHandler(OnToggleMaximizeRestoreClick);
            _settingsButton.Click += new EventHandler(OnSettingsClick);
            _removeMapButton.Click += new EventHandler(OnRemoveMapButton_Click);

            _ttip.SetToolTip(_expandCollapseButton, Strings.ToolTip_Collapse);
            _ttip.SetToolTip(_embedFloatButton, Strings.ToolTip_FloatMap);
            _ttip.SetToolTip(_minimizeButton, Strings.ToolTip_MinimizeMap);
            _ttip.SetToolTip(_maximizeRestoreButton, Strings.ToolTip_Maximize);
            _ttip.SetToolTip(_settingsButton, Strings.ToolTip_Settings);
            _ttip.SetToolTip(_removeMapButton, Strings.ToolTip_RemoveMap);

            // With no signed-in user, the expand/collapse, settings and embed/float buttons start
            // disabled. Minimize, maximize and remove stay enabled.
            SetAnonymousMode(!Globals.ThisAddIn.UserManager.IsUserSignedIn);

            // Mirrors the column order so the float button sits at the right and remove at the
            // left.
            if (RTLHelper.Instance.RightToLeft == System.Windows.Forms.RightToLeft.Yes)
            {
                tableLayoutPanel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            }
        }

        void OnRemoveMapButton_Click(object sender, EventArgs e)
        {
            if (RemoveMapCommand != null && RemoveMapCommand.CanExecute(null))
            {
                RemoveMapCommand.Execute(null);
            }
        }

        /// <summary>
        /// Takes "anonymous", so true disables the three buttons and false enables them. The host
        /// can call it again when sign-in state changes.
        /// </summary>
        public void SetAnonymousMode(bool anonymous)
        {
            bool enabled = anonymous == false;
            _expandCollapseButton.Enabled = enabled;
            _settingsButton.Enabled = enabled;
            _embedFloatButton.Enabled = enabled;
        }

        /// <summary>
        /// Update repaints any invalidated area at once, so the bar is redrawn right after each
        /// layout pass.
        /// </summary>
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            this.Update();
        }

        void OnMinimizeClick(object sender, EventArgs e)
        {
            if (MinimizeCommand != null && MinimizeCommand.CanExecute(null))
            {
                MinimizeCommand.Execute(null);
            }
        }

        void OnToggleEmbedFloatClick(object sender, EventArgs e)
        {
            if (ToggleEmbedFloatCommand != null && ToggleEmbedFloatCommand.CanExecute(null))
            {
                ToggleEmbedFloatCommand.Execute(null);
            }
        }

        void OnToggleMaximizeRestoreClick(object sender, EventArgs e)
        {
            // The icon and tooltip flip before the command runs, and they flip even when the
            // command is null or cannot execute. UpdateWindowStateIcons can bring them back in
            // line with the real window state.
            this._maximizeRestoreButton.ImageIndex =
                this._maximizeRestoreButton.ImageIndex == 0 ? 1 : 0;
            _ttip.SetToolTip(_maximizeRestoreButton,
                _maximizeRestoreButton.ImageIndex == 0 ? Strings.ToolTip_Maximize : Strings.ToolTip_Restore);

            if (MaximizeRestoreCommand != null && MaximizeRestoreCommand.CanExecute(null))
            {
                MaximizeRestoreCommand.Execute(null);
            }
        }

        void OnExpandCollapseClick(object sender, EventArgs e)
        {
            // Same flip as SetExpandCollapseIcon, followed by the event. For example, index 0
            // becomes 1, the tooltip becomes UnCollapse, and the event fires.
            _expandCollapseButton.ImageIndex = _expandCollapseButton.ImageIndex == 0 ? 1 : 0;
            _ttip.SetToolTip(_expandCollapseButton,
                _expandCollapseButton.ImageIndex == 0 ? Strings.ToolTip_Collapse : Strings.ToolTip_UnCollapse);
            ExcelUtilities.FireEvent(this, ToggleExpandCollapseEvent);
        }

        void OnSettingsClick(object sender, EventArgs e)
        {
            if (MapSettingsCommand != null && MapSettingsCommand.CanExecute(null))
            {
                MapSettingsCommand.Execute(null);
            }
        }

        /// <summary>
        /// Any mouse button pressed on the title label triggers the highlight command.
        /// </summary>
        void OnMouseDownOverTitle(object sender, MouseEventArgs e)
        {
            if (HiliteMapControlCommand != null && HiliteMapControlCommand.CanExecute(null))
            {
                HiliteMapControlCommand.Execute(null);
            }
        }

        void OnMouseMoveOverTitle(Object sender, MouseEventArgs e)
        {
            // Runs on every mouse-move event while the left button is held, so MoveMapCommand
            // executes repeatedly during a drag. No pointer position is passed to it.
            if (e.Button == MouseButtons.Left)
            {
                if (MoveMapCommand != null && MoveMapCommand.CanExecute(null))
                {
                    MoveMapCommand.Execute(null);
                }
            }
        }

        public void ShowCollapseButton(bool show)
        {
            _expandCollapseButton.Visible = show;
            // A width of 0 hides the column, and the 100% title column takes the freed space. A
            // width of 30 restores the absolute width set in InitializeComponent.
            this.tableLayoutPanel1.ColumnStyles[EXPAND_COLLAPSE_BUTTON].Width = show ? 30 : 0;
        }

        public void ShowMinimizeButton(bool show)
        {
            _minimizeButton.Visible = show;
            this.tableLayoutPanel1.ColumnStyles[MINIMIZE_BUTTON].Width = show ? 30 : 0;
        }

        public void ShowMaximizeButton(bool show)
        {
            _maximizeRestoreButton.Visible = show;
            this.tableLayoutPanel1.ColumnStyles[MAXIMIZE_RESTORE_BUTTON].Width = show ? 30 : 0;
        }

        /// <summary>
        /// Switches the float button to the anchor icon and tooltip. Nothing here switches it back
        /// to the float icon.
        /// </summary>
        public void ShowPopOutButton()
        {
            _embedFloatButton.Image = Properties.Resources.AnchorWhite24;
            _ttip.SetToolTip(_embedFloatButton, Strings.ToolTip_AnchorMap);
        }

        public void SetTitle(string title)
        {
            this.label1.Text = title;
        }

        /// <summary>
        /// Any state other than Normal or Maximized, such as Minimized, leaves the icon and tooltip
        /// unchanged.
        /// </summary>
        public void UpdateWindowStateIcons(FormWindowState state)
        {
            if (state == FormWindowState.Normal)
            {
                _maximizeRestoreButton.ImageIndex = 0;
                _ttip.SetToolTip(_maximizeRestoreButton, Strings.ToolTip_Maximize);
            }
            else if (state == FormWindowState.Maximized)
            {
                _maximizeRestoreButton.ImageIndex = 1;
                _ttip.SetToolTip(_maximizeRestoreButton, Strings.ToolTip_Restore);
            }
        }

        /// <summary>
        /// The back color shows through the transparent panel, label and buttons. Only
        /// M4OFlatButton children of the table get the hover and pressed colors.
        /// </summary>
        public void SetColors(Color bkColor, Color buttonHover, Color buttonDown)
        {
            BackColor = bkColor;
            foreach (var ctrl in tableLayoutPanel1.Controls)
            {
                M4OFlatButton button = ctrl as M4OFlatButton;
                if (button != null)
                {
                    button.FlatAppearance.MouseDownBackColor = buttonDown;
                    button.FlatAppearance.MouseOverBackColor = buttonHover;
                }
            }
        }

        /// <summary>
        /// Flips the expand/collapse icon and tooltip without raising ToggleExpandCollapseEvent.
        /// This is for when the host changes the state itself.
        /// </summary>
        public void SetExpandCollapseIcon()
        {
            _expandCollapseButton.ImageIndex = _expandCollapseButton.ImageIndex == 0 ? 1 : 0;
            _ttip.SetToolTip(_expandCollapseButton,
                _expandCollapseButton.ImageIndex == 0 ? Strings.ToolTip_Collapse : Strings.ToolTip_UnCollapse);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls, places each in column 0 to 6 of a single row, and applies localized
        /// resources. Layout is suspended until every control is configured. The remove button
        /// reads its resources under the key "_deleteButton".
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(M4OTitleBar));
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this._embedFloatButton = new M4OFlatButton();
            this.label1 = new Label();
            this._expandCollapseButton = new M4OFlatButton();
            this._minimizeButton = new M4OFlatButton();
            this._maximizeRestoreButton = new M4OFlatButton();
            this._settingsButton = new M4OFlatButton();
            this._removeMapButton = new M4OFlatButton();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = Color.Transparent;
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this._embedFloatButton, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this._expandCollapseButton, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this._minimizeButton, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this._maximizeRestoreButton, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this._settingsButton, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this._removeMapButton, 6, 0);
            // The column styles are added here, not read from the resources: Mono's panel refuses a
            // LayoutSettings read from them. The title takes the rest; Show* index these by column.
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            for (int column = 2; column < 7; column++)
                this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // _embedFloatButton
            // 
            this._embedFloatButton.BackColor = Color.Transparent;
            resources.ApplyResources(this._embedFloatButton, "_embedFloatButton");
            this._embedFloatButton.ForeColor = Color.Transparent;
            this._embedFloatButton.Image = Properties.Resources.FloatWhite24;
            this._embedFloatButton.Name = "_embedFloatButton";
            this._embedFloatButton.TabStop = false;
            this._embedFloatButton.UseVisualStyleBackColor = false;
            // 
            // label1
            // 
            this.label1.AutoEllipsis = true;
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = Color.Transparent;
            this.label1.ForeColor = Color.White;
            this.label1.Name = "label1";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // _expandCollapseButton
            // 
            this._expandCollapseButton.BackColor = Color.Transparent;
            resources.ApplyResources(this._expandCollapseButton, "_expandCollapseButton");
            this._expandCollapseButton.ForeColor = Color.Transparent;
            this._expandCollapseButton.Image = Properties.Resources.CollapseWhite24;
            this._expandCollapseButton.Name = "_expandCollapseButton";
            this._expandCollapseButton.TabStop = false;
            this._expandCollapseButton.UseVisualStyleBackColor = false;
            // 
            // _minimizeButton
            // 
            this._minimizeButton.BackColor = Color.Transparent;
            resources.ApplyResources(this._minimizeButton, "_minimizeButton");
            this._minimizeButton.ForeColor = Color.Transparent;
            this._minimizeButton.Image = Properties.Resources.MinimizeWhite24;
            this._minimizeButton.Name = "_minimizeButton";
            this._minimizeButton.TabStop = false;
            this._minimizeButton.UseVisualStyleBackColor = false;
            // 
            // _maximizeRestoreButton
            // 
            this._maximizeRestoreButton.BackColor = Color.Transparent;
            resources.ApplyResources(this._maximizeRestoreButton, "_maximizeRestoreButton");
            this._maximizeRestoreButton.ForeColor = Color.Transparent;
            this._maximizeRestoreButton.Image = Properties.Resources.Maximize16;
            this._maximizeRestoreButton.Name = "_maximizeRestoreButton";
            this._maximizeRestoreButton.TabStop = false;
            this._maximizeRestoreButton.UseVisualStyleBackColor = false;
            // 
            // _settingsButton
            // 
            this._settingsButton.BackColor = Color.Transparent;
            resources.ApplyResources(this._settingsButton, "_settingsButton");
            this._settingsButton.FlatAppearance.BorderColor = Color.FromArgb(0, 255, 255, 255);
            this._settingsButton.FlatAppearance.BorderSize = 0;
            this._settingsButton.FlatAppearance.MouseDownBackColor = Color.LightGray;
            this._settingsButton.FlatAppearance.MouseOverBackColor = Color.LightGreen;
            this._settingsButton.ForeColor = Color.Transparent;
            this._settingsButton.Image = Properties.Resources.SettingsWhite24;
            this._settingsButton.Name = "_settingsButton";
            this._settingsButton.TabStop = false;
            this._settingsButton.UseVisualStyleBackColor = false;
            // 
            // _removeMapButton
            // 
            this._removeMapButton.BackColor = Color.Transparent;
            resources.ApplyResources(this._removeMapButton, "_deleteButton");
            this._removeMapButton.FlatAppearance.BorderColor = Color.FromArgb(0, 255, 255, 255);
            this._removeMapButton.FlatAppearance.BorderSize = 0;
            this._removeMapButton.FlatAppearance.MouseDownBackColor = Color.LightGray;
            this._removeMapButton.FlatAppearance.MouseOverBackColor = Color.LightGreen;
            this._removeMapButton.ForeColor = Color.Transparent;
            this._removeMapButton.Image = Properties.Resources.removeMap16;
            this._removeMapButton.Name = "_deleteButton";
            this._removeMapButton.TabStop = false;
            this._removeMapButton.UseVisualStyleBackColor = false;
            // 
            // M4OTitleBar
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(33, 115, 70);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "M4OTitleBar";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
