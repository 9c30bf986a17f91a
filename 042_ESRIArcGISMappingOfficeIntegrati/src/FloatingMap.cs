/*
 * Shows a map browser in a borderless top-level window under a title bar; in sign-in mode the
 * title bar is hidden and the window starts fully transparent. Sign-in windows skip the resize
 * adorner and the layout inset, and a one-shot timer started in OnLoad makes them opaque after 15
 * seconds. Resizing tracks moves into and out of the minimized state. The map, found through the
 * browser's scripting helper and map manager, has its update-end handler enabled on minimize and
 * is marked recently restored afterwards. A system restore command arriving while minimized also
 * tells the map that its size change has stopped.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Migration
{
	public class FloatingMap : Form, IM4OMapControl
	{
		private M4OWebBrowser _browser;
		/// <summary>
		/// CreateParams and OnLoad read this flag, so the sign-in constructor sets it before
		/// anything else.
		/// </summary>
		internal bool _isSignInForm;
		internal bool CanCloseForm;
		private Timer _opacityTimer;
		/// <summary>
		/// True from a resize into the minimized state until the next resize out of it.
		/// </summary>
		private bool IsCurrentlyMinimized;

		private IContainer components;
		private TableLayoutPanel tableLayoutPanel1;
		private M4OTitleBar m4OTitleBar1;
		public FloatingMap()
		{
			InitializeComponent();
			WebBrowser = new M4OWebBrowser();
		}

		public FloatingMap(string url, bool isSignIn = false)
		{
			_isSignInForm = isSignIn;
			InitializeComponent();
			if (isSignIn)
			{
				m4OTitleBar1.Visible = false;
				// An opacity of 0 keeps the sign-in window invisible until the timer or SetOpacity
				// makes it visible.
				Opacity = 0;
			}
			WebBrowser = new M4OWebBrowser();
			if (!string.IsNullOrEmpty(url))
			{
				WebBrowser.Navigate(url);
			}
		}

		public FloatingMap(M4OWebBrowser webBrowser)
		{
			InitializeComponent();
			WebBrowser = webBrowser;
		}

		private void OnOpacityTimer_Tick(object sender, EventArgs e)
		{
			// Runs once: it makes the form opaque unless it is disposed, stops the timer and drops
			// the reference.
			if (Opacity < 1 && !IsDisposed)// set the form opacity back to opaque
			{
				Opacity = 1;
			}

			// stop the timer
			if (sender is Timer)
			{
				((Timer) sender).Stop();
			}
			_opacityTimer = null;
		}

		protected override CreateParams CreateParams
		{ 
			get 
			{
				CreateParams cp = base.CreateParams;
				// Map windows get an extra class style bit, while sign-in windows keep the base
				// parameters unchanged.
				if(!_isSignInForm)
                {
					cp.ClassStyle = cp.ClassStyle|0x20000;
				}
				return cp;
			}
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			// Title syncing and the adorner apply only to map windows. Sign-in windows instead
			// start the 15000 ms opacity timer.
			if(!_isSignInForm)
            {
				TextChanged += FloatingMap_TextChanged;
				// Adorn the control so the user can drag a handle to resize it.
				new ResizeAdorner(this, ResizeAdorner.BACKGROUND_COLOR);
				m4OTitleBar1.ShowCollapseButton(false);
				m4OTitleBar1.ShowPopOutButton();
			}
			else
            {
				_opacityTimer = new Timer();
				_opacityTimer.Interval = 15000;
				_opacityTimer.Tick += OnOpacityTimer_Tick;
				_opacityTimer.Start();
			}
		}

		protected override void OnActivated(EventArgs e)
		{
			Globals.ThisAddIn.HiliteControl(this);
		}

		private void FloatingMap_TextChanged(object sender, EventArgs e)
		{
			SetTitle(Text);
		}

		private void UpdateControlSizeAndLocation()
		{
			// Sign-in windows fill the whole client area, while map windows are inset by the
			// decoration on every side.
			int offset = _isSignInForm? 0:ResizeAdorner.Decoration;
			tableLayoutPanel1.Location = new Point (offset, offset);
			tableLayoutPanel1.Width = Width - 2 * offset;
			tableLayoutPanel1.Height = Height - 2 * offset;
		}

		protected override void OnResize(EventArgs e)
		{
			MapManager mapManager = null;
			// The map is looked up before base.OnResize. Only the two minimize transitions touch
			// it, so an ordinary resize of a normal window leaves the map alone.
			if (WebBrowser != null && WebBrowser.ObjectForScripting != null)
			{
				ESRI.ArcGIS.Mapping.OfficeIntegration.Migration.Scripting.ScriptingHelper scriptingHelper = WebBrowser.ObjectForScripting as ESRI.ArcGIS.Mapping.OfficeIntegration.Migration.Scripting.ScriptingHelper;
				if (scriptingHelper != null)
				{
					mapManager = scriptingHelper.MapManager;
				}
			}

			if (WindowState == FormWindowState.Minimized)
			{
				IsCurrentlyMinimized = true;
				if (mapManager != null)
				{
					EMFMap emfMap = mapManager.GetMapInstance(this);
					if (emfMap != null)
					{
						Dictionary<String, object> parameters = new Dictionary<string, object>();
						parameters["IsEnabled"] = true;
						emfMap.InvokeBridge("setUpdateEndHandler", parameters);
					}
				}
			}
			else if (IsCurrentlyMinimized)
			{
				IsCurrentlyMinimized = false;
				if (mapManager != null)
				{
					EMFMap emfMap = mapManager.GetMapInstance(this);
					if (emfMap != null)
					{
						emfMap.IsRecentlyRestored = true;
					}
				}
			}

			base.OnResize(e);
			UpdateControlSizeAndLocation();
			m4OTitleBar1.UpdateWindowStateIcons(WindowState);
		}

		internal M4OTitleBar TitleBar
		{
			get { return m4OTitleBar1; }
		}

		public M4OWebBrowser WebBrowser
		{
			get
			{
				return _browser;
			}
			set {
				// The old browser is removed but not disposed; the new one goes into row 1 with
				// its Dock setting unchanged.
				if (_browser != null)
				{
					if (tableLayoutPanel1.Controls.Contains(_browser))
					{
						tableLayoutPanel1.Controls.Remove(_browser);
					}
					_browser = null;
				}
				_browser = value;
				if (_browser != null)
				{
                    tableLayoutPanel1.Controls.Add(_browser, 0, 1);
					UpdateControlSizeAndLocation();
				}
			}
		}

		public void SetTitle(string title)
		{
			m4OTitleBar1.SetTitle(title);
			// Setting Text fires FloatingMap_TextChanged on map windows, which calls back here
			// once. The second assignment has the same value, so no further event is raised.
			this.Text = title;
		}

		public void SwapWithNewBrowser()
		{
			if (WebBrowser != null)
			{
				// Unlike the anchored control, this adds no focus handler to the clone.
				M4OWebBrowser newOne = WebBrowser.Clone();
				WebBrowser.Dispose();
                GC.Collect();
				WebBrowser = newOne;
			}
		}


		public void SetAnonymousMode(bool anonymous)
		{
			m4OTitleBar1.SetAnonymousMode(anonymous);
		}

		public bool IsSignInForm
		{
			get { return _isSignInForm; }
		}

		
		public bool IsMapMinimized
		{
			get { return WindowState == FormWindowState.Minimized; }
		}

		public void ToggleMinimizeRestore()
		{
			// Restores asynchronously only from the minimized or maximized state; a normal window
			// is left as it is.
			if (WindowState != FormWindowState.Normal)
			{
				Win32Methods.ShowWindowAsync(Handle, (int)Win32Methods.SW.SW_RESTORE);
			}
		}


		public void SetOpacity(double opacity)
		{
			Opacity = opacity;
		}

		protected override void WndProc(ref Message m)
		{
			// The map is told before base handling, while WindowState still reads Minimized.
			if (m.Msg == Win32Methods.WM_SYSCOMMAND
			    && (int) m.WParam == Win32Methods.SC_RESTORE
			    && WindowState == FormWindowState.Minimized)
			{
				// inform the Map that this map is re-opened from minimized.
				MapExtensions.InvokeInterOp(this, "onMapSizeChangeStop", null, null);
			}

			base.WndProc(ref m);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.m4OTitleBar1 = new ESRI.ArcGIS.Mapping.OfficeIntegration.Migration.M4OTitleBar();
			this.tableLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
			this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Controls.Add(this.m4OTitleBar1, 0, 0);
			this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(468, 325);
			this.tableLayoutPanel1.TabIndex = 0;
			// 
			// m4OTitleBar1
			// 
			this.m4OTitleBar1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.m4OTitleBar1.BackColor = System.Drawing.Color.FromArgb(33, 115, 70);
			this.m4OTitleBar1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.m4OTitleBar1.HiliteMapControlCommand = null;
            this.m4OTitleBar1.Location = new System.Drawing.Point(0,0);
			this.m4OTitleBar1.MapSettingsCommand = null;
			this.m4OTitleBar1.Margin = new System.Windows.Forms.Padding(0);
			this.m4OTitleBar1.MaximizeRestoreCommand = null;
			this.m4OTitleBar1.MinimizeCommand = null;
			this.m4OTitleBar1.MoveMapCommand = null;
			this.m4OTitleBar1.Name = "m4OTitleBar1";
			this.m4OTitleBar1.RemoveMapCommand = null;
            this.m4OTitleBar1.Size = new System.Drawing.Size(468, 30);
			this.m4OTitleBar1.TabIndex = 0;
			this.m4OTitleBar1.ToggleEmbedFloatCommand = null;
			// 
			// FloatingMap
			// 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(468, 325);
			this.ControlBox = false;
			this.Controls.Add(this.tableLayoutPanel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.MinimumSize = new System.Drawing.Size(EMFMap.MIN_WIDTH, EMFMap.MIN_HEIGHT);
			this.Name = "FloatingMap";
			this.ShowIcon = false;
			this.ShowInTaskbar = true;
			this.Text = "WebBrowserForm";
			this.tableLayoutPanel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
