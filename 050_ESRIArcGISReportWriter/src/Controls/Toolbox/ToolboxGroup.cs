/*
 * Models one clickable group header of a ToolboxGroupListbar and the tools it holds, plus the
 * event argument types that carry a tool or a group. The group's colours and font fall back to the
 * owning list bar's when not set. Its setters repaint only when the value changes, and they also
 * request a layout when the change affects size. The list bar sets a group's owner through
 * ToolboxGroupCollection on insert. CalcSize and CalcToolsSize measure, FindVisibleTools rebuilds
 * the visible list that DrawTools indexes, and Save and Load stream the group and its tools in a
 * fixed field order.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.Serialization;
using System.IO;

namespace ESRI.ArcGIS.ReportWriter.Controls.Toolbox
{
	internal class ToolboxToolClickEventArgs : EventArgs
	{
		/// <summary>
		/// Null when built with the parameterless constructor.
		/// </summary>
		private ToolboxTool tool;

		public ToolboxToolClickEventArgs()
		{
		}
		public ToolboxToolClickEventArgs(ToolboxTool tool)
		{
			this.tool = tool;
		}
		public ToolboxTool Tool
		{ get { return tool; } }
	}

	internal class ToolboxGroupChangedEventArgs	: EventArgs
	{
		private ToolboxGroup group;

		public ToolboxGroupChangedEventArgs()
		{
		}
		public ToolboxGroup ToolboxGroup
		{ get { return group; } }
		public ToolboxGroupChangedEventArgs(ToolboxGroup group)
		{
			this.group = group;
		}
	}

	internal class ToolboxGroup : Component, ISerializable
	{
		/// <summary>
		/// Owning list bar; set by ToolboxGroupCollection on insert. While it is null, setters only
		/// store their values and nothing is laid out or repainted.
		/// </summary>
		private ToolboxGroupListbar parentControl = null;
		private string text = "Group";
		private PointF location = new PointF();
		private ToolboxToolCollection tools = null;
		private ToolboxToolCollection visibleTools = null;
		private Color theForeColor = Color.Empty;
		private Color theBackColor = Color.Empty;
		/// <summary>
		/// Stays empty until CalcSize runs, so Bounds has zero size before the first layout.
		/// </summary>
		private SizeF groupSize = SizeF.Empty;
		private bool isEnabled = true;
		private bool isVisible = true;
		private bool isSmallImages = true;
		private System.Drawing.Font groupFont = null;
		private bool isPressed = false;
		private bool isHover = false;
		/// <summary>
		/// Added above and below the caption's measured height in CalcSize.
		/// </summary>
		private short verticalPadding = 4;
		private short horizontalPadding = 3;
		private ToolboxTool selectedTool = null;
		private bool reorder = true;
		private StringAlignment textAlignment = StringAlignment.Center;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public ToolboxGroup()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		public ToolboxGroup(System.ComponentModel.IContainer container)
		{
			container.Add(this);

			// This call is required by the designer.
			InitializeComponent();
		}

		/// <summary>
		/// Restores only the caption and the tools; every other field keeps its initializer. The
		/// visible-tool list is left null so that it is rebuilt later.
		/// </summary>
		protected ToolboxGroup(SerializationInfo info, StreamingContext context)
		{
			this.text = info.GetString("text");
			this.tools = (ToolboxToolCollection)info.GetValue("Tools",
				typeof(ToolboxToolCollection));
			this.visibleTools = null;
		}
		/// <summary>
		/// Writes only the two values the serialization constructor reads back, under the same
		/// keys.
		/// </summary>
		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("text", this.text);
			info.AddValue("Tools", this.tools);
		}

		[Category("Appearance")]
		[DefaultValue("Group")]
		public string Text
		{
			get { return this.text; }
			set
			{
				// Text changes the measured height, so a layout is requested before the group's
				// rectangle is repainted.
				if (this.text != value)
				{
					this.text = value;
					if (this.parentControl != null)
					{
						this.parentControl.PerformLayout();
						this.parentControl.Invalidate(Rectangle.Round(Bounds));
					}
				}
			}
		}
		[Category("Behavior")]
		[DefaultValue(typeof(Color), "Empty")]
		public Color ForeColor
		{
			// Resolution order is the group's own colour, then the list bar's colour, then
			// Color.Empty.
			get
			{
				if (Color.Empty != this.theForeColor)
					return this.theForeColor;
				if (this.parentControl != null)
					return this.parentControl.ForeColor;
				return Color.Empty;
			}
			set
			{
				if (this.theForeColor != value)
				{
					this.theForeColor = value;
					if (this.parentControl != null)
					{
						this.parentControl.Invalidate(Rectangle.Round(Bounds));
					}
				}
			}
		}
		[Category("Behavior")]
		[DefaultValue(typeof(Color), "Empty")]
		public Color BackColor
		{
			get
			{
				if (Color.Empty != this.theBackColor)
					return this.theBackColor;
				if (this.parentControl != null)
					return this.parentControl.BackColor;
				return Color.Empty;
			}
			set
			{
				if (this.theBackColor != value)
				{
					this.theBackColor = value;
					if (this.parentControl != null)
					{
						this.parentControl.Invalidate(Rectangle.Round(Bounds));
					}
				}
			}
		}
		[Category("Appearance")]
		[DefaultValue(typeof(Font), "Default")]
		public Font Font
		{
			// Returns null when neither the group nor a list bar supplies a font; CalcSize and
			// Draw pass this font straight to GDI+.
			get
			{
				if (this.groupFont != null)
					return this.groupFont;
				if (this.parentControl != null)
					return this.parentControl.Font;
				return null;
			}
			set
			{
				if (this.groupFont != value)
				{
					this.groupFont = value;
					if (this.parentControl != null)
					{
						this.parentControl.PerformLayout();
						this.parentControl.Invalidate(Rectangle.Round(Bounds));
					}
				}
			}
		}
		[Category("Image")]
		[DefaultValue(true)]
		public bool SmallImages
		{
			get	{ return this.isSmallImages; }
			set
			{
				if (this.isSmallImages != value)
				{
					this.isSmallImages = value;
					if (this.parentControl != null)
					{
						this.parentControl.PerformLayout();
						// Image size affects every tool, so the whole control is repainted rather
						// than just the header.
						this.parentControl.Invalidate();
					}
				}
			}
		}
		[ReadOnly(true), Category("Data"),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public ToolboxToolCollection Tools
		{
			// Created on first access with whatever list bar is set at that moment.
			get
			{
				if (this.tools == null)
					this.tools = new ToolboxToolCollection(this.parentControl);
				return this.tools;
			}
		}
		public ToolboxTool SelectedTool
		{
			get
			{
				return this.selectedTool;
			}
			// Setting a ToolboxButton also checks it. SetSelectedTool stores the tool without
			// changing its checked state.
			set
			{
				this.selectedTool = value;
				if (value is ToolboxButton)
					((ToolboxButton)value).Checked = true;
			}
		}
		[Category("Behavior")]
		[DefaultValue(true)]
		public bool Enabled
		{
			get
			{
				return this.isEnabled;
			}
			set
			{
				if (this.isEnabled != value)
				{
					this.isEnabled = value;
					if (this.parentControl != null)
					{
						this.parentControl.Invalidate(Rectangle.Round(Bounds));
					}
				}
			}
		}
		[Category("Behavior")]
		[DefaultValue(true)]
		public bool Visible
		{
			get 
			{
				return this.isVisible;
			}
			set
			{
				if (this.isVisible != value)
				{
					this.isVisible = value;
					if (this.parentControl != null)
					{
						this.parentControl.PerformLayout();
						this.parentControl.Invalidate();
					}
				}
			}
		}

		/// <summary>
		/// The attributes have no effect on an internal property for the designer. The rectangle is
		/// Location plus the size from the last CalcSize.
		/// </summary>
		[Category("Behavior")]
		[DefaultValue(true)]
		internal RectangleF Bounds
		{ 
			get 
			{ 
				RectangleF rc = Rectangle.Empty;
				rc.Location = this.location;
				rc.Size = this.groupSize; 
				return rc;
			} 
		}

		/// <summary>
		/// Write-only, so nothing can read the owner back through this property.
		/// </summary>
		internal ToolboxGroupListbar ListControl
		{ set { this.parentControl = value; } }

		internal bool Pressed
		{
			get { return this.isPressed; }
			set
			{
				if (this.isPressed != value)
				{
					this.isPressed = value;
					if (this.parentControl != null)
					{
						this.parentControl.Invalidate(Rectangle.Round(Bounds));
					}
				}
			}
		}
		internal bool Hover
		{
			set
			{
				if (this.isHover != value)
				{
					this.isHover = value;
					if (this.parentControl != null)
					{
						this.parentControl.Invalidate(Rectangle.Round(Bounds));
					}
				}
			}
			get { return this.isHover; }
		}
		internal ToolboxToolCollection VisibleTools
		{
			get
			{
				if (this.visibleTools == null)
					this.visibleTools = new ToolboxToolCollection(this.parentControl);
				return this.visibleTools;
			}
		}
		[ReadOnly(true), Category("Layout")]
		internal PointF Location
		{ get { return this.location; } set { this.location = value; } }
		[Category("Layout")]
		internal SizeF Size
		{ get { return this.groupSize; } }
		[Category("Behavior")]
		[DefaultValue(true)]
		public bool Reorder
		{ get { return this.reorder; } set { this.reorder = value; } }
		[Category("Behavior")]
		[DefaultValue(typeof(StringAlignment), "Center")]
		public StringAlignment TextAlignment
		{ 
			get { return this.textAlignment; }
			set
			{
				if (this.textAlignment != value)
				{
					this.textAlignment = value;
					if (this.parentControl != null)
					{
						this.parentControl.Invalidate(Rectangle.Round(Bounds));
					}
				}
			}
		}

		internal void SetSelectedTool(ToolboxTool tool)
		{
			this.selectedTool = tool;
		}
		/// <summary>
		/// Requires a list bar, because it calls SuspendLayout on it. Rebuilds the visible list
		/// from Tools in the same order, and DrawTools indexes this list.
		/// </summary>
		internal void FindVisibleTools()
		{
			this.parentControl.SuspendLayout();

			if (this.visibleTools == null)
				this.visibleTools = new ToolboxToolCollection(this.parentControl);

			this.visibleTools.Clear();

			foreach (ToolboxTool tool in this.Tools)
			{
				if (tool.Visible)
					this.visibleTools.Add(tool);
			}

			this.parentControl.ResumeLayout();
		}
		/// <summary>
		/// Clears the selection and resets checked, pressed and hover only on Check-style buttons;
		/// every other tool keeps its state.
		/// </summary>
		internal void ClearChecked()
		{
			this.selectedTool = null;

			foreach (ToolboxTool tool in this.Tools)
			{
				if (tool is ToolboxButton)
				{
					ToolboxButton button = tool as ToolboxButton;
					if (button.ToolboxButtonStyle == ToolboxButtonStyle.Check)
					{
						button.Checked = false;
						button.Pressed = false;
						button.Hover = false;
					}
				}
			}
		}

		/// <summary>
		/// Points each tool at the list bar before measuring it. The width is the widest tool and
		/// the height is the sum of all tool heights. Example: tools of 80x20 and 100x24 give
		/// 100x44.
		/// </summary>
		internal SizeF CalcToolsSize(Graphics graphics, System.Drawing.Rectangle rcClient)
		{
			SizeF sizeNewTools = SizeF.Empty;
			SizeF sizeTmp = SizeF.Empty;

			foreach (ToolboxTool tool in this.Tools)
			{
				tool.ListControl = this.parentControl;
				sizeTmp = tool.CalcSize(graphics, rcClient);
				if (sizeTmp.Width > sizeNewTools.Width)
					sizeNewTools.Width = sizeTmp.Width;
				sizeNewTools.Height += sizeTmp.Height;
			}

			return sizeNewTools;
		}
		/// <summary>
		/// The target must be set before ShowEdit, because ShowEdit reads the bounds, text and font
		/// from the target.
		/// </summary>
		public void Edit()
		{
			parentControl.ToolboxEditCaption.ToolboxGroup(this);
			parentControl.ToolboxEditCaption.ShowEdit();
		}
		/// <summary>
		/// Width is the client width minus 2, and height is the single-line caption height plus
		/// twice verticalPadding. Example: a 200-pixel client and a 13-pixel text height give
		/// 198x21.
		/// </summary>
		internal SizeF CalcSize(Graphics graphics, System.Drawing.Rectangle rcClient)
		{
			groupSize = System.Drawing.SizeF.Empty;

			StringFormat format = StringFormat.GenericDefault;
			format.LineAlignment = StringAlignment.Center;
			format.Alignment = this.textAlignment;
			format.FormatFlags = StringFormatFlags.NoWrap;
			SizeF size = graphics.MeasureString(this.text, this.Font, rcClient.Size, format);
			groupSize = new SizeF(rcClient.Width - 2, size.Height + 2 * this.verticalPadding);

			return groupSize;
		}

		internal void Draw(Graphics theGraphics, PointF ptLocation)
		{
			RectangleF rcGroup = Bounds;
			// Skips all drawing when the header lies outside the current clip.
			if (!theGraphics.IsVisible(rcGroup))
				return;

			ToolboxControlDraw.DrawButton(theGraphics, rcGroup, isPressed?ButtonState.Pushed:ButtonState.Normal);
			// The hover edge is left off a pressed header, so the sunken bevel stays unchanged.
			if (isHover && !isPressed)
				DrawHover(theGraphics, rcGroup);

			StringFormat format = StringFormat.GenericDefault;
			format.LineAlignment = StringAlignment.Center;
			format.Alignment = this.textAlignment;
			format.FormatFlags = StringFormatFlags.NoWrap;
			format.Trimming = StringTrimming.EllipsisCharacter;

			// Disabled groups draw their caption in GrayText, whatever their ForeColor is.
			SolidBrush foreBrush = new SolidBrush(isEnabled?ForeColor:SystemColors.GrayText);
			theGraphics.DrawString(this.text, this.Font, foreBrush, rcGroup, format);
			foreBrush.Dispose();
		}
		internal void DrawHover(Graphics theGraphics)
		{
			DrawHover(theGraphics, Bounds);
		}
		/// <summary>
		/// Paints a darker outer line and a lighter inner line along the right and bottom edges,
		/// which deepens the raised look under the pointer.
		/// </summary>
		internal void DrawHover(Graphics theGraphics, RectangleF rcTab)
		{
			Pen penDarkDark = new Pen(SystemColors.ControlDarkDark, 1);
			theGraphics.DrawLine(penDarkDark, rcTab.Right-1, rcTab.Top, rcTab.Right-1, rcTab.Bottom-1);
			Pen penDark = new Pen(SystemColors.ControlDark, 1);
			theGraphics.DrawLine(penDark, rcTab.Right-2, rcTab.Top+1, rcTab.Right-2, rcTab.Bottom-1);

			penDarkDark.Color = SystemColors.ControlDarkDark;
			theGraphics.DrawLine(penDarkDark, rcTab.Left, rcTab.Bottom-1, rcTab.Right-1, rcTab.Bottom-1);
			theGraphics.DrawLine(penDark, rcTab.Left+2, rcTab.Bottom-2, rcTab.Right-2, rcTab.Bottom-2);

			penDarkDark.Dispose();
			penDark.Dispose();
		}
		/// <summary>
		/// Draws the visible tools from nFirstTool through nLastTool inclusive, indexing the list
		/// built by FindVisibleTools. Any exception, such as an index past the end, stops the loop
		/// and is swallowed, so the tools before it stay drawn.
		/// </summary>
		internal void DrawTools(Graphics graphics, int nFirstTool, int nLastTool)
		{
			try
			{
			if (this.visibleTools == null)
				return;

			for (int n = nFirstTool; n <= nLastTool; ++n)
			{
				ToolboxTool tool = this.visibleTools[n];
				if (tool != null && tool.Visible)
					tool.Draw(graphics, PointF.Empty);
			}
            }
			catch (Exception)
			{
			}
		}
		internal bool FlatLook
		{
			set
			{
				// If Tools has never been accessed, there are no tools to update.
				if (this.tools == null)
					return;
				foreach(ToolboxTool tool in this.tools)
					tool.FlatLook = value;
			}
		}

		/// <summary>
		/// Load reads these fields back in exactly this order, so a change here needs the same
		/// change there. Colours are stored as ARGB integers and the alignment as an int. A flag
		/// records whether a font follows.
		/// </summary>
		internal void Save(BinaryWriter writer)
		{
			writer.Write(this.text);
			writer.Write(this.theForeColor.ToArgb());
			writer.Write(this.theBackColor.ToArgb());
			writer.Write(this.isEnabled);
			writer.Write(this.isVisible);
			writer.Write(this.verticalPadding);
			writer.Write(this.horizontalPadding);
			writer.Write(this.isSmallImages);
			writer.Write(this.reorder);
			writer.Write((int)this.textAlignment);

			bool hasFont = (this.groupFont != null);
			writer.Write(hasFont);
			if (hasFont)
			{
				ToolboxSerializeFont.Save(writer, this.groupFont);
			}

			writer.Write(Tools.Count);
			foreach(ToolboxTool item in Tools)
			{
				// Each tool is preceded by a type tag that Load switches on: 0 for ToolboxButton
				// and 1 for ToolboxLinkButton.
				int classNumber;
				if (item is ToolboxButton)
				{
					classNumber = 0;
					writer.Write(classNumber);
					((ToolboxButton)item).Save(writer);
				}
				else if (item is ToolboxLinkButton)
				{
					classNumber = 1;
					writer.Write(classNumber);
					((ToolboxLinkButton)item).Save(writer);
				}
			}
		}
		internal void Load(BinaryReader reader)
		{
			this.text = reader.ReadString();
			this.theForeColor = Color.FromArgb(reader.ReadInt32());
			this.theBackColor = Color.FromArgb(reader.ReadInt32());
			this.isEnabled = reader.ReadBoolean();
			this.isVisible = reader.ReadBoolean();
			this.verticalPadding = reader.ReadInt16();
			this.horizontalPadding = reader.ReadInt16();
			this.isSmallImages = reader.ReadBoolean();
			this.reorder = reader.ReadBoolean();
			this.textAlignment = (StringAlignment)reader.ReadInt32();

			bool hasFont = reader.ReadBoolean();
			if (hasFont)
			{
      // The font is read only when the flag says one was written; otherwise the field keeps its
      // current value.
      this.groupFont = ToolboxSerializeFont.Load(reader);
			}

			// Tools read here are appended to any tools the group already holds.
			int numTools = reader.ReadInt32();
			for(int toolCounter = 0; toolCounter < numTools; toolCounter++)
			{
				int classNumber = reader.ReadInt32();
				switch (classNumber)
				{
					case 0:
						ToolboxButton button = new ToolboxButton();
						button.Load(reader);
						this.Tools.Add(button);
						break;
					case 1:
						ToolboxLinkButton link = new ToolboxLinkButton();
						link.Load(reader);
						this.Tools.Add(link);
						break;
					// An unknown tag reads no tool body.
					default:
						break;
				}
			}
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(this.components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
		}
		#endregion
	}

	/// <summary>
	/// Holds the list bar's groups. It hands each inserted group its list bar and relays out and
	/// repaints the bar after each insert, removal or clear.
	/// </summary>
	[Serializable()]
	internal class ToolboxGroupCollection : System.Collections.CollectionBase
	{
		private ToolboxGroupListbar listBar = null;

		public ToolboxGroupCollection()
		{
		}
		public ToolboxGroupCollection(ToolboxGroupListbar listBar)
		{
			this.listBar = listBar;
		}
		internal bool FlatLook
		{
			set
			{
				foreach(ToolboxGroup group in this.List)
					group.FlatLook = value;
			}
		}
		public ToolboxGroup this[int index]
		{ get { return (ToolboxGroup)this.List[index]; } }
		public bool Contains(ToolboxGroup value)
		{ return this.List.Contains(value); }

		public void CopyTo(ToolboxGroup[] groups, int index)
		{ this.List.CopyTo(groups, index); }
		public int IndexOf(ToolboxGroup value)
		{ return this.List.IndexOf(value); }
		public int Add(ToolboxGroup value)
		{ return this.List.Add(value); }
		/// <summary>
		/// A null array throws ArgumentNullException. Otherwise each group goes through List.Add,
		/// so each one gets the insert hooks and a relayout.
		/// </summary>
		public void AddRange(ToolboxGroup[] values)
		{
			if (null == values)
			{
				throw new ArgumentNullException();
			}
			foreach (ToolboxGroup group in values)
			{
				this.List.Add(group);
			}
		}
		public void Insert(int index, ToolboxGroup value)
		{ this.List.Insert(index, value); }
		public void Remove(ToolboxGroup value)
		{ this.List.Remove(value); }

		internal void Save(BinaryWriter writer)
		{
			writer.Write(this.Count);
			foreach(ToolboxGroup item in this)
			{
				item.Save(writer);
			}
		}
		/// <summary>
		/// Each group is added before its Load runs. OnInsert therefore sets the group's list bar
		/// first, and the tool collection that Load creates on first access gets that list bar.
		/// </summary>
		internal void Load(BinaryReader reader)
		{
			this.Clear();

			int numItems = reader.ReadInt32();
			for(int itemCounter = 0; itemCounter < numItems; itemCounter++)
			{
				ToolboxGroup group = new ToolboxGroup();
				this.List.Add(group);
				group.Load(reader);
			}
		}

		/// <summary>
		/// Runs for Add, Insert and AddRange before the item is stored, so every group in the
		/// collection refers to this collection's list bar.
		/// </summary>
		protected override void OnInsert(int index, object value)
		{
			((ToolboxGroup)value).ListControl = this.listBar;
		}
		/// <summary>
		/// Laying out and repainting the whole bar is needed because a new group shifts every
		/// header below it.
		/// </summary>
		protected override void OnInsertComplete(int index, object value)
		{
			if (this.listBar != null)
			{
				this.listBar.PerformLayout();
				this.listBar.Invalidate();
			}
		}
		protected override void OnRemoveComplete(int index, object value)
		{
			if (this.listBar != null)
			{
				this.listBar.PerformLayout();
				this.listBar.Invalidate();
			}
		}
		protected override void OnClearComplete()
		{
			if (this.listBar != null)
			{
				this.listBar.PerformLayout();
				this.listBar.Invalidate();
			}
		}
	}

}
