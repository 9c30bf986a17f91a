/*
 * Two transparent controls that take mouse capture after a group tab or a tool is pressed. While
 * the button is held, each mouse move turns Pressed on or off depending on whether the pointer is
 * still inside the item's rectangle, which repaints the item. Points are converted from this
 * control to screen to listbar client coordinates, because item bounds are kept in listbar
 * coordinates. On release, the click is raised only when the listbar hit test returns the same
 * item that was pressed. Escape hides the capture without a click. Show must be called before any
 * mouse message, because the handlers dereference the stored item.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace ESRI.ArcGIS.ReportWriter.Controls.Toolbox
{
	internal class ToolboxHandleGroupCapture : Control
	{
		private ToolboxGroupListbar listBar;
		private ToolboxGroup group;
		private RectangleF tab;

		public ToolboxHandleGroupCapture(ToolboxGroupListbar theListBar)
		{
			listBar = theListBar;
			SetStyle(ControlStyles.SupportsTransparentBackColor, true);
			BackColor = Color.Transparent;

			CreateControl();
		}

		public void Show(ToolboxGroup aTab)
		{
			// Capture routes every following mouse message here, even when the pointer leaves the
			// control.
			Capture = true;
			group = aTab;

			// A disabled group is never drawn pressed. OnMouseMove ignores it as well.
			if(group.Enabled == true)
				group.Pressed = true;

			// The tab rectangle is taken once at press time, and later moves are compared with
			// this copy.
			tab = group.Bounds;
		}


		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove (e);

			Point pt				= new Point(e.X, e.Y);
			pt						= PointToScreen(pt);
			pt						= listBar.PointToClient(pt);

			if(group != null && group.Enabled == true)
			{
				if(tab.Contains(pt))
				{
					if(group.Pressed == false)
						group.Pressed			= true;	
				}
				else
				{
					if(group.Pressed == true)
						group.Pressed			= false;
				}
			}
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			Point pt			= listBar.PointToClient(PointToScreen(new Point(e.X, e.Y)));

			group.Pressed		= false;
			
			object obj = listBar.HitTest(pt.X, pt.Y);
			// Reference equality: releasing over a different group, or over empty space, produces
			// no GroupClicked.
			if(obj != null && obj == group)
			{
				ToolboxGroup theGroup = obj as ToolboxGroup;
				if (theGroup != null && theGroup.Enabled == true)
					listBar.GroupClicked(theGroup);
			}
			
			Capture = false;
			Hide();
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			if(Keys.Escape == e.KeyData)
			{
				Capture = false;
				Hide();
			}
		}
	}

	internal class ToolboxHandleToolCapture : Control
	{
		private ToolboxGroupListbar listBar;
		private ToolboxTool m_theTool;
		private RectangleF m_rcTool;

		public ToolboxHandleToolCapture(ToolboxGroupListbar theListBar)
		{
			listBar = theListBar;
			SetStyle(ControlStyles.SupportsTransparentBackColor, true);
			BackColor = Color.Transparent;

			CreateControl();
		}

		public void Show(ToolboxTool aTool)
		{
			Capture = true;
			m_theTool = aTool;

			if(m_theTool.Enabled == true)
				m_theTool.Pressed = true;

			// Tools track their separate hit-test rectangle rather than their drawing Bounds.
			m_rcTool = m_theTool.HitTestBounds;
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove (e);

			Point pt				= new Point(e.X, e.Y);
			pt						= PointToScreen(pt);
			pt						= listBar.PointToClient(pt);

			if(m_theTool != null)
			{
				if(m_rcTool.Contains(pt))
				{
					if(m_theTool.Pressed == false)
						m_theTool.Pressed			= true;	
				}
				else
				{
					if(m_theTool.Pressed == true)
						m_theTool.Pressed			= false;
				}
			}
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp (e);

			Point pt			= listBar.PointToClient(PointToScreen(new Point(e.X, e.Y)));
			m_theTool.Pressed		= false;
			
			if(m_theTool is ToolboxButton && listBar.HitTest(pt.X, pt.Y) == (object)m_theTool)
			{
				ToolboxButton btn = m_theTool as ToolboxButton;
				// Checked flips only when the release lands on the pressed tool.
				btn.Checked = !btn.Checked;
			}

			// IsMouseDown is cleared on every release, whether or not a click follows.
			listBar.IsMouseDown		= false;

			object obj				= listBar.HitTest(pt.X, pt.Y);
			if(obj != null && obj == m_theTool)
			{

				if(obj is ToolboxLinkButton)
				{
					ToolboxLinkButton linkbutton	= (ToolboxLinkButton)obj;

					// A link button with a non-empty Url is opened by the shell "Open" verb, and
					// no ToolClick is raised for it. An empty or null Url falls back to ToolClick.
					if(linkbutton.Url != null && linkbutton.Url.Length > 0)
						System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo()
						{
							Verb = "Open", FileName = linkbutton.Url
						});
					else
						listBar.RaiseToolClick((ToolboxTool)obj);
				}
				else
				{
					listBar.RaiseToolClick((ToolboxTool)obj);
				}
			}


			Capture = false;
			Hide();
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown (e);

			if(Keys.Escape == e.KeyData)
			{
				listBar.IsMouseDown		= false;
				Capture = false;
				Hide();
			}
		}
	}
}
