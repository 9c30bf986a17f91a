/*
 * Hosts a map browser inside a user control, with a title bar row above it, and resizes, moves and
 * collapses the parent container that holds it. Construction puts the browser in the layout's
 * second row. InitLayout then wires the title text, the resize adorner, parent moves, focus
 * highlighting and the title bar's collapse toggle. Collapsing shrinks the parent to the title bar
 * height and keeps the old height in _restoreHeight so that expanding can put it back, while the
 * map bridge is asked to capture an image and persist its extent. Non-client left clicks on resize
 * borders go to the parent's window, so the user resizes the host and not this control.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Migration
{
	public partial class AnchoredMap : UserControl, IM4OMapControl
	{
		private M4OWebBrowser _browser;
		/// <summary>
		/// Holds this control's height from just before a collapse, which is applied to the parent
		/// on expand; it goes back to -1 once the map is expanded.
		/// </summary>
		internal int _restoreHeight = -1;

		public AnchoredMap()
		{
			InitializeComponent();
			WebBrowser = new M4OWebBrowser();
		}

		public AnchoredMap(string url)
		{
			InitializeComponent();
			WebBrowser = new M4OWebBrowser();
			// A null or empty url leaves the new browser without any navigation.
			if (!string.IsNullOrEmpty(url))
			{
				WebBrowser.Navigate(url);
			}
		}

		public AnchoredMap(M4OWebBrowser webBrowser)
		{
			InitializeComponent();
			WebBrowser = webBrowser;
			// Only this constructor offsets the supplied browser by the adorner's decoration.
			WebBrowser.Location = new System.Drawing.Point(ResizeAdorner.Decoration, ResizeAdorner.Decoration);
		}

		/// <summary>
		/// Parent is used directly here, so the control must already be sited in its container when
		/// layout starts.
		/// </summary>
		protected override void InitLayout()
		{
			m4OTitleBar1.ShowMinimizeButton(false);
			m4OTitleBar1.ShowMaximizeButton(false);

			base.InitLayout();
			BackColor = Color.Transparent;

			SetTitle(Text);

			// Set text to match designer when ctrl is added to Host control.
			TextChanged += AnchoredMap_TextChanged;

			// Adorn the control so the user can drag a handle to resize it.
			new ResizeAdorner(this, ResizeAdorner.BACKGROUND_COLOR);
			Parent.MinimumSize = new Size(EMFMap.MIN_WIDTH, EMFMap.MIN_HEIGHT);

			// Handle the hosting container's location move so we redraw
			Parent.LocationChanged += Parent_LocationChanged;

			// Hilite the map on focus - this gets called for each
			// each browser embedded in the user control.
			if (null != WebBrowser.Document )
			{
				// If no document is loaded yet, focus hooking waits for the first Navigated event,
				// and that handler then unsubscribes itself.
				WebBrowser.Document.Focusing += Document_Focusing;
			}
			else
			{
				WebBrowser.Navigated += WebBrowser_Navigated;
			}
			WebBrowser.ParentChanged += WebBrowser_ParentChanged;
			
			m4OTitleBar1.ToggleExpandCollapseEvent += OnToggleExpandCollapseEvent;
		}

		/// <summary>
		/// Collapses when the control is taller than the title bar plus two decorations plus one
		/// pixel, and expands otherwise. With the designer's 45-pixel title bar and a decoration
		/// of, say, 4, maxHeight is 53. A height of 54 is not above 54, so it expands, while 55
		/// collapses.
		/// </summary>
		private void OnToggleExpandCollapseEvent(object sender, EventArgs e)
		{
			MapExtensions.InvokeInterOp(this, "onMapSizeChangeStart", null, null);
			EMFMap emfMap = null;
			int maxHeight;
			if (_browser!=null)
			{
				// The map is reached only through a ScriptingHelper scripting object, and the
				// image is captured before either branch runs.
				ESRI.ArcGIS.Mapping.OfficeIntegration.Migration.Scripting.ScriptingHelper scriptingHelper = _browser.ObjectForScripting as ESRI.ArcGIS.Mapping.OfficeIntegration.Migration.Scripting.ScriptingHelper;
				if (scriptingHelper != null)
				{
					emfMap = scriptingHelper.Map;
                    emfMap.CaptureImage();
				}
			}

			maxHeight = m4OTitleBar1.Height + 2 * ResizeAdorner.Decoration;
			if (Height > maxHeight + 1)
			{
				// Restore the map extent for next time. We do it automatically when minimize is clicked, but this
				// is the only way to do it on a minimize button.
				if (emfMap != null)
				{
					Dictionary<String, object> parameters = new Dictionary<string, object>();
					parameters["IsEnabled"] = true;
					emfMap.InvokeBridge("setUpdateEndHandler", parameters);
				}
				if (emfMap != null)
				{
					emfMap.GetMapExtentForPersistence();
				}
				// The height is saved before the parent shrinks. The minimum size is lowered first
				// because otherwise the parent could not go below the normal minimum height.
				_restoreHeight = Height;
				Parent.MinimumSize = new Size(EMFMap.MIN_WIDTH, maxHeight);
				Parent.Height = maxHeight;
				ResizeAdorner.EnableResize(this, false);
			}
			else
			{
				if (emfMap != null)
				{
					emfMap.IsRecentlyRestored = true;
				}
				// Height is restored before the minimum goes back up.
				Parent.Height = _restoreHeight;
				Parent.MinimumSize = new Size(EMFMap.MIN_WIDTH, EMFMap.MIN_HEIGHT);
				_restoreHeight = -1;
				ResizeAdorner.EnableResize(this, true);
			}
		}
		private void AnchoredMap_TextChanged(object sender, EventArgs e)
		{
			SetTitle(Text);
		}

		private void Parent_LocationChanged(object sender, EventArgs e)
		{
			Refresh();
		}

		protected override void WndProc(ref Message m)
		{
			if (m.Msg == 0xa1 && Parent != null)	// WM_NCLBUTTONDOWN
			{
				// Send the window procedure of the hosting map form.
				int wmHitTestResult = m.WParam.ToInt32();
				// Hit-test codes from HTLEFT through HTBOTTOMRIGHT are the resize borders. They
				// are passed to the parent as a resize, and the message is not processed here.
				if (wmHitTestResult >= Win32Methods.HTLEFT &&
					wmHitTestResult <= Win32Methods.HTBOTTOMRIGHT)
				{
					Win32Methods.SendResizeMessage(Parent.Handle, wmHitTestResult);
					return;
				}
			}
			base.WndProc(ref m);
		}

		// ################################################################
		// HANDLE DOCUMENT FOCUS

		public event EventHandler MapActive;
		public class MapActiveEventArgs : EventArgs
		{
			public string MapId { get; set; }
		}

		protected virtual void OnMapActive(MapActiveEventArgs e)
		{
			// The delegate is copied to a local first, so a handler removed after the null check
			// cannot lead to a call on null.
			var handler = MapActive;
			if (handler != null)
				handler(this, e);
		}
		
		private void WebBrowser_ParentChanged(object sender, EventArgs e)
		{
			WebBrowser browser = sender as System.Windows.Forms.WebBrowser;
			// Once the browser has been moved to another parent, its focus no longer highlights
			// this control.
			if (null != browser && null != browser.Document && this != browser.Parent)
			{
				browser.Document.Focusing -= Document_Focusing;
			}
		}

		void WebBrowser_Navigated(object sender, WebBrowserNavigatedEventArgs e)
		{
			M4OWebBrowser wb = sender as M4OWebBrowser;

			if (null != wb)
			{
				wb.Navigated -= WebBrowser_Navigated;
				wb.Document.Focusing += Document_Focusing;
			}
		}

		private void Document_Focusing(object sender, HtmlElementEventArgs e)
		{
			if (null != Parent)
			{
				// Repaints the parent at once, then asks the add-in to highlight this control.
				IntPtr ptr = Parent.Handle;
				Win32Methods.UpdateWindow(Parent.Handle);

				Globals.ThisAddIn.HiliteControl(this);
			}
		}
		
		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
			UpdateControlSizeAndLocation();
		}

		private void UpdateControlSizeAndLocation()
		{
			// Insets the panel by the decoration on every side to leave room for the adorner. For
			// example, a width of 390 with a decoration of 4 gives 382.
			tableLayoutPanel1.Location = new Point(ResizeAdorner.Decoration, ResizeAdorner.Decoration);
			tableLayoutPanel1.Width = Width - 2 * ResizeAdorner.Decoration;
			tableLayoutPanel1.Height = Height - 2 * ResizeAdorner.Decoration;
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
				// The old browser is removed from the layout but not disposed, and the new one
				// fills row 1 under the title bar.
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
					_browser.Dock = DockStyle.Fill;
					tableLayoutPanel1.Controls.Add(_browser, 0, 1);
					
					UpdateControlSizeAndLocation();
				}
			}
		}

		public void SetTitle(string title)
		{
			m4OTitleBar1.SetTitle(title);
		}

		public void SwapWithNewBrowser()
		{
			if (WebBrowser != null)
			{
				// Clones, disposes the old browser and forces a collection, then installs the
				// clone. The clone's focus is hooked only if it already has a document, and no
				// Navigated hook is added here.
				M4OWebBrowser newOne = WebBrowser.Clone();
				WebBrowser.Dispose();
                GC.Collect();
				WebBrowser = newOne;
				if (WebBrowser != null && null != WebBrowser.Document)
				{
					WebBrowser.Document.Focusing += Document_Focusing;
				}
			}
		}

		public void SetAnonymousMode(bool anonymous)
		{
			m4OTitleBar1.SetAnonymousMode(anonymous);
		}

		public bool IsSignInForm { get { return false; } }

		public bool IsMapMinimized
		{
			get
			{
				// Uses the same threshold as the toggle, but without the one-pixel slack.
				return (Height <= m4OTitleBar1.Height + 2*ResizeAdorner.Decoration);
			}
		}

		public void ToggleMinimizeRestore()
		{
			// The toggle called below always sends onMapSizeChangeStart itself, so restoring a
			// collapsed map sends Stop and then Start.
			if (IsMapMinimized)
			{
				// inform the Map the map will be resize.
				MapExtensions.InvokeInterOp(this, "onMapSizeChangeStop", null, null);
			}
			else
			{
				// inform the Map the map will be resize.
				MapExtensions.InvokeInterOp(this, "onMapSizeChangeStart", null, null);
			}
			OnToggleExpandCollapseEvent(null, null);
		}


		public void SetOpacity(double opacity)
		{

		}

	}
}
