/*
 * Stacks every tool group header from top to bottom, and lays out and draws only the selected
 * group's visible tools beneath its header. OnLayout assigns a Location to each header and tool,
 * OnPaint draws at those positions and HitTest checks their Bounds, so these positions are valid
 * only after a layout has run with a handle. A left press on a header or an enabled tool shows a
 * capture child control sized over the whole client area. GroupClicked and RaiseToolClick are
 * where the selection changes and the events are raised.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ESRI.ArcGIS.ReportWriter.Controls.Toolbox
{
	/// <summary>
	/// A list bar of tool groups: every group shows its header, and the selected group also shows
	/// its tools below the header. Clicking a header selects its group; clicking a tool raises
	/// ToolClick.
	/// </summary>
	[Designer(typeof(ToolboxGroupListbarDesigner))]
	internal class ToolboxGroupListbar : Control
	{
		private ToolboxGroupCollection groups;
		private ToolboxGroup selected = null;
		private ImageList smallImages = null;
		private ImageList largeImages = null;
		private bool isMouseDown = false;
		private ToolboxEditCaption editCaption;
		private ToolboxHandleGroupCapture groupCapture;
		private ToolboxHandleToolCapture toolCapture;
		private object hoverItem = null;

		public event ToolClickEventHandler ToolClick;
		public event GroupChangedEventHandler SelectedGroupChanged;
		public event EventHandler DesignerSelection;

		public ToolboxGroupListbar()
		{
			// UserPaint with double buffering lets OnPaint draw everything itself, and
			// ResizeRedraw repaints after each resize.
			SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
			this.BackColor = SystemColors.Control;
			this.groups = new ToolboxGroupCollection(this);
			this.editCaption = new ToolboxEditCaption(this);
			this.groupCapture = new ToolboxHandleGroupCapture(this);
			// Both capture controls start hidden and are shown only when a left press lands on a
			// group or on an enabled tool.
			this.groupCapture.Visible = false;
			this.toolCapture = new ToolboxHandleToolCapture(this);
			this.toolCapture.Visible = false;
			this.Controls.Add(this.groupCapture);
			this.Controls.Add(this.toolCapture);
		}

		[Category("Data")]
		public ToolboxGroupCollection Groups
		{
			get { return this.groups; }
		}

		/// <summary>
		/// The group whose tools are shown; the first group when none was chosen.
		/// </summary>
		[Browsable(false)]
		public ToolboxGroup Selected
		{
			get
			{
				// The stored group is dropped when it is no longer in Groups, and the getter falls
				// back to the first group, or to null for an empty collection. The getter itself
				// writes the field.
				if (this.selected == null || !this.groups.Contains(this.selected))
					this.selected = (this.groups.Count > 0) ? this.groups[0] : null;
				return this.selected;
			}
			set
			{
				// Setting the same group returns early, so there is no relayout and
				// SelectedGroupChanged is not raised.
				if (this.selected == value)
					return;
				this.selected = value;
				// A relayout is needed because the selected group decides which tools get
				// positions and the y of every header below it.
				PerformLayout();
				Invalidate();
				if (SelectedGroupChanged != null)
					SelectedGroupChanged(this, new ToolboxGroupChangedEventArgs(value));
			}
		}

		[Category("Images")]
		public ImageList SmallImages
		{
			get { return this.smallImages; }
			set { this.smallImages = value; PerformLayout(); Invalidate(); }
		}

		[Category("Images")]
		public ImageList LargeImages
		{
			get { return this.largeImages; }
			set { this.largeImages = value; PerformLayout(); Invalidate(); }
		}

		internal bool IsMouseDown
		{
			get { return this.isMouseDown; }
			set { this.isMouseDown = value; }
		}

		internal ToolboxEditCaption ToolboxEditCaption
		{
			get { return this.editCaption; }
		}

		/// <summary>
		/// The offset of the drawn content from the client area; the list bar does not scroll.
		/// </summary>
		internal Point Offset
		{
			get { return Point.Empty; }
		}

		/// <summary>
		/// The group header or visible tool at the point, or null.
		/// </summary>
		public object HitTest(int x, int y)
		{
			// Groups are checked in order, and a header hit wins over its tools. Only the selected
			// group's tools are tested, matching what OnLayout positioned and OnPaint drew.
			foreach (ToolboxGroup group in this.groups)
			{
				if (group.Bounds.Contains(x, y))
					return group;
				if (group == this.Selected)
				{
					foreach (ToolboxTool tool in group.VisibleTools)
					{
						if (tool.Visible && tool.Bounds.Contains(x, y))
							return tool;
					}
				}
			}
			return null;
		}

		internal void GroupClicked(ToolboxGroup group)
		{
			this.Selected = group;
			if (DesignerSelection != null)
				DesignerSelection(group, EventArgs.Empty);
		}

		internal void RaiseToolClick(ToolboxTool tool)
		{
			// The tool becomes its group's selected tool before either event fires, so handlers
			// see the new selection.
			if (tool.ToolboxGroup != null)
				tool.ToolboxGroup.SetSelectedTool(tool);
			if (DesignerSelection != null)
				DesignerSelection(tool, EventArgs.Empty);
			if (ToolClick != null)
				ToolClick(this, new ToolboxToolClickEventArgs(tool));
		}

		protected override void OnLayout(LayoutEventArgs levent)
		{
			base.OnLayout(levent);
			// CreateGraphics needs a handle, so layout waits; OnHandleCreated runs it again once
			// the handle exists.
			if (!IsHandleCreated || this.groups == null)
				return;

			using (Graphics graphics = CreateGraphics())
			{
				Rectangle client = this.ClientRectangle;
				// y runs down the control: each header adds its measured height, and under the
				// selected group each visible tool adds its own. For example, headers 20 high with
				// a selected second group of three tools 16 high put the third header at 20+20+48
				// = 88.
				float y = 0;
				foreach (ToolboxGroup group in this.groups)
				{
					group.Location = new PointF(1, y);
					y += group.CalcSize(graphics, client).Height;
					if (group != this.Selected)
						continue;

					// The visible-tools list is rebuilt, and each tool gets its list control and
					// group before it is measured. Tools are measured against the client width
					// less 2, which matches the 1-pixel x inset.
					group.FindVisibleTools();
					foreach (ToolboxTool tool in group.VisibleTools)
					{
						tool.ListControl = this;
						tool.ToolboxGroup = group;
						tool.PointHitTest = PointF.Empty;
						SizeF size = tool.CalcSize(graphics, new RectangleF(0, 0, client.Width - 2, client.Height));
						tool.Location = new PointF(1, y);
						y += size.Height;
					}
				}
			}
		}

		protected override void OnHandleCreated(EventArgs e)
		{
			base.OnHandleCreated(e);
			PerformLayout();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			foreach (ToolboxGroup group in this.groups)
			{
				group.Draw(e.Graphics, group.Location);
				// DrawTools takes the first and last index, so the count check avoids a last index
				// of -1 for a group with no visible tools.
				if (group == this.Selected && group.VisibleTools.Count > 0)
					group.DrawTools(e.Graphics, 0, group.VisibleTools.Count - 1);
			}
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			// Only a left press opens a capture control, and that control covers the whole client
			// area.
			if (e.Button != MouseButtons.Left)
				return;
			object hit = HitTest(e.X, e.Y);
			ToolboxGroup group = hit as ToolboxGroup;
			ToolboxTool tool = hit as ToolboxTool;
			if (group != null)
			{
				this.groupCapture.Bounds = this.ClientRectangle;
				this.groupCapture.Visible = true;
				this.groupCapture.Show(group);
			}
			else if (tool != null && tool.Enabled)
			{
				// isMouseDown is set only for a tool press; presses on disabled tools are ignored
				// entirely.
				this.isMouseDown = true;
				this.toolCapture.Bounds = this.ClientRectangle;
				this.toolCapture.Visible = true;
				this.toolCapture.Show(tool);
			}
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);
			object hit = HitTest(e.X, e.Y);
			// Hover flags change only when the item under the cursor changes: the old item is
			// cleared before the new one is set.
			if (hit == this.hoverItem)
				return;
			SetHover(this.hoverItem, false);
			this.hoverItem = hit;
			SetHover(hit, true);
		}

		protected override void OnMouseLeave(EventArgs e)
		{
			base.OnMouseLeave(e);
			// Leaving the control clears any hover, so no item stays highlighted.
			SetHover(this.hoverItem, false);
			this.hoverItem = null;
		}

		private static void SetHover(object item, bool hover)
		{
			if (item is ToolboxGroup)
				((ToolboxGroup)item).Hover = hover;
			else if (item is ToolboxTool)
				((ToolboxTool)item).Hover = hover;
		}
	}
}
