/*
 * A text box that edits a group's or a tool's caption in place. ShowEdit places it over the
 * target's text area, copies in the text and font, then focuses it and captures the mouse. Losing
 * focus, pressing Enter, or a click outside the box each release capture, hide the box, refocus
 * the parent and copy the text back to the target. The text is copied back only when it has
 * changed, and setting the target's text triggers its own relayout and repaint.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace ESRI.ArcGIS.ReportWriter.Controls.Toolbox
{
	internal class ToolboxEditCaption : System.Windows.Forms.TextBox
	{
		private ToolboxGroup m_group;
		private ToolboxTool m_tool;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
    
		/// <summary>
		/// Starts hidden and parented to the given control; it stays hidden until ShowEdit is
		/// called.
		/// </summary>
		public ToolboxEditCaption(Control controlParent)
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			this.Visible = false;
			this.Parent = controlParent;
		}

		public ToolboxEditCaption(System.ComponentModel.IContainer container)
		{
			container.Add(this);

			// This call is required by the designer.
			InitializeComponent();
		}

		/// <summary>
		/// A group and a tool target exclude each other, so setting one clears the other.
		/// </summary>
		internal void ToolboxTool(ToolboxTool tool)
		{
			m_tool = tool;
			m_group = null;
		}

		internal void ToolboxGroup(ToolboxGroup group)
		{
			m_group = group;
			m_tool = null;
		}

		/// <summary>
		/// If hiding the box and refocusing the parent cause focus to leave again, the Text
		/// comparison keeps a second pass from writing a second time.
		/// </summary>
		protected override void OnLostFocus(System.EventArgs e)
		{
			base.OnLostFocus (e);
			Capture = false;
			Hide();
			Parent.Focus();
			if (m_group != null)
			{
				if (Text != m_group.Text)
					m_group.Text = Text;
			}
			else if (m_tool != null)
			{
				if (Text != m_tool.Text)
					m_tool.Text = Text;
			}
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
			{
				Capture = false;
				Hide();
				Parent.Focus();
				if (m_group != null)
				{
					if (Text != m_group.Text)
						m_group.Text = Text;
				}
				else if (m_tool != null)
				{
					if (Text != m_tool.Text)
						m_tool.Text = Text;
				}
			}
		}

		protected override void OnMouseLeave(EventArgs e)
		{
			base.OnMouseLeave (e);
			// Re-takes capture while the editor is open, so a click elsewhere still reaches
			// OnMouseDown and ends the edit.
			if (Visible)
				if (!Capture)
					Capture = true;
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown (e);
			// Under capture, clicks outside the box arrive here with coordinates outside
			// ClientRectangle; those clicks commit the edit.
			if (ClientRectangle.Contains(e.X, e.Y)==false)
			{
				Capture = false;
				Hide();
				Parent.Focus();
				if (m_group != null)
				{
					if (Text != m_group.Text)
						m_group.Text = Text;
				}
				else if (m_tool != null)
				{
					if (Text != m_tool.Text)
						m_tool.Text = Text;
				}
			}
		}

		/// <summary>
		/// A target must be set first; with neither a group nor a tool set, the box is shown at its
		/// previous bounds and text. A group is edited over its whole Bounds, and a tool only over
		/// its TextBounds.
		/// </summary>
		internal void ShowEdit()
		{
			if (m_group != null)
			{
				Bounds = Rectangle.Round(m_group.Bounds);
				Text = m_group.Text;
				Font = m_group.Font;
			}
			else if (m_tool != null)
			{
				Bounds = Rectangle.Round(m_tool.TextBounds);
				Text = m_tool.Text;
				Font = m_tool.Font;
			}
			Show();
			Focus();
			Capture = true;
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.AutoSize = false;
			this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Multiline = true;
		}
		#endregion
	}
}
