/*
 * Abstract base for items held in a ToolboxGroup. Setters that only change appearance repaint the
 * tool's own rectangle; setters that can change its size make the parent listbar lay out and
 * repaint. ForeColor and Font fall back to the parent listbar's values when not set on the tool.
 * Layout is kept as Location and Size for drawing, plus a separate hit-test rectangle. There are
 * two persistence paths. ISerializable covers text, flags, colour, padding and image ids. Save and
 * Load also write the flat look and an optional font, and are virtual so subclasses can add their
 * own fields. Subclasses supply text bounds, cloning, size calculation and drawing.
 */
using System;
using System.IO;
using System.Drawing;
using System.Runtime.Serialization;


namespace ESRI.ArcGIS.ReportWriter.Controls.Toolbox
{
	/// <summary>
	/// Implements the ToolboxTool class that represents an item in a ToolboxGroup.
	/// </summary>
	[Serializable]
	[System.ComponentModel.ToolboxItem(false)]
	[System.ComponentModel.DesignTimeVisible(false)]
    internal abstract class ToolboxTool : System.ComponentModel.Component, ISerializable
	{
		private string toolText = "ToolboxTool";
		private bool toolEnabled = true;
		private bool toolVisible = true;
		private Color toolForeColor = Color.Empty;
		/// <summary>
		/// Default paddings of 2 match the DefaultValue attributes on HorizontalPadding and
		/// VerticalPadding.
		/// </summary>
		private int toolHorizontalPadding = 2;
		private int toolVerticalPadding = 2;
		private Font toolFont;
		private PointF toolLocation = new PointF();
		private SizeF toolSize = new SizeF();
		/// <summary>
		/// Both image ids start at -1, the DefaultValue declared on SmallImageId and LargeImageId.
		/// </summary>
		private int toolSmallImageId = -1;
		private int toolLargeImageId = -1;
		private bool toolPressed;
		private bool isHover = false;
		/// <summary>
		/// Set only through the ListControl setter. While null, repaint and layout requests are
		/// skipped, and ForeColor and Font have nothing to fall back to.
		/// </summary>
		private ToolboxGroupListbar parentControl;
		/// <summary>
		/// Holds the flat-look flag and the hover and pressed colours behind FlatLook,
		/// HighLightColor and PressedColor.
		/// </summary>
		internal ToolboxColors colorControl = new ToolboxColors();
		private ToolboxGroup toolGroup;
		/// <summary>
		/// Origin of the rectangle the capture control uses for press tracking. It is kept apart
		/// from Bounds.
		/// </summary>
		private PointF pointHitTest = new PointF();
		private SizeF sizeHitTest = new SizeF();
		private object tag = null; //user tags

		/// <summary>
		/// Initializes a new instance of the ToolboxTool.
		/// </summary>
		public ToolboxTool()
		{
		}
		/// <summary>
		/// Initializes a new instance of the ToolboxTool with serialization information.
		/// </summary>
		/// <param name="info">The data to populate the ToolboxTool with.</param>
		/// <param name="context">The destination of the ToolboxTool.</param>
		protected ToolboxTool(SerializationInfo info, StreamingContext context)
		{
			// Reads the keys written by GetObjectData. Font, flat look, tag and layout are not
			// part of this form and keep their defaults.
			toolText = info.GetString("text");
			toolEnabled = info.GetBoolean("enabled");
			toolVisible = info.GetBoolean("visible");
			// Colours travel as 32-bit ARGB integers.
			toolForeColor = Color.FromArgb(info.GetInt32("forecolor"));
			toolHorizontalPadding = info.GetInt32("horizontalPadding");
			toolVerticalPadding = info.GetInt32("verticalPadding");
			toolSmallImageId = info.GetInt32("toolSmallImageId");
			toolLargeImageId = info.GetInt32("toolLargeImageId");
		}
		/// <summary>
		/// The key names must match those read by the serialization constructor.
		/// </summary>
		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("text", toolText);
			info.AddValue("enabled", toolEnabled);
			info.AddValue("visible", toolVisible);
			info.AddValue("forecolor", toolForeColor.ToArgb());
			info.AddValue("horizontalPadding", toolHorizontalPadding);
			info.AddValue("verticalPadding", toolVerticalPadding);
			info.AddValue("toolSmallImageId", toolSmallImageId);
			info.AddValue("toolLargeImageId", toolLargeImageId);
		}
		/// <summary>
		/// Gets or sets the tag for this tool.
		/// </summary>
		public object Tag
		{
			set { tag = value; }
			get { return tag; }
		}
		internal ToolboxGroupListbar ParentControl
		{
			get { return parentControl; }
		}
		internal PointF PointHitTest
		{
			get { return pointHitTest; }
			set { pointHitTest = value; }
		}
		internal  SizeF SizeHitTest
		{
			get { return sizeHitTest; }
			set { sizeHitTest = value; }
		}
		internal PointF Location
		{
			get { return toolLocation; }
			// The hit-test origin is shifted by the location on every assignment, changed or not.
			// For example, PointHitTest (2,3) then Location (10,20) gives (12,23); assigning
			// (10,20) again gives (22,43).
			set
			{
				if (toolLocation != value)
				{
					toolLocation = value;
				}

				pointHitTest.X += toolLocation.X;
				pointHitTest.Y += toolLocation.Y;
			}
		}
		internal  SizeF Size
		{
			get { return toolSize; }
			set { toolSize = value; }
		}
		[System.ComponentModel.Category("Behavior")]
		[System.ComponentModel.DefaultValue(true)]
		internal  RectangleF Bounds
		{
			get
			{
				// Combines the stored location and size into the drawing rectangle.
				RectangleF rcRetVal = Rectangle.Empty;
				rcRetVal.Location = toolLocation;
				rcRetVal.Size = toolSize;
				return rcRetVal;
			}
		}
		[System.ComponentModel.Category("Behavior")]
		[System.ComponentModel.DefaultValue(true)]
		internal  RectangleF HitTestBounds
		{
			get
			{
				RectangleF rcRetVal = Rectangle.Empty;
				rcRetVal.Location = pointHitTest;
				rcRetVal.Size = sizeHitTest;
                return rcRetVal;
			}
		}
		internal  ToolboxGroupListbar ListControl
		{
			set { parentControl = value; }
		}

		internal ToolboxGroup ToolboxGroup
		{
			get { return toolGroup; }
			set { toolGroup = value; }
		}
		/// <summary>
		/// Pressed, Hover and Enabled affect only how the tool looks, so a change repaints just its
		/// own area, with no layout.
		/// </summary>
		internal bool Pressed
		{
			set
			{
				if (toolPressed != value)
				{
					toolPressed = value;
					Invalidate();
				}
			}
			get { return toolPressed; }
		}
		internal bool Hover
		{
			set
			{
				if (isHover != value)
				{
					isHover = value;
					Invalidate();
				}
			}
			get { return isHover; }
		}
		[System.ComponentModel.Category("Behavior")]
		[System.ComponentModel.DefaultValue(true)]
		public bool Enabled
		{
			set
			{
				if (toolEnabled != value)
				{
					toolEnabled = value;
					Invalidate();
				}
			}
			get { return toolEnabled; }
		}
		[System.ComponentModel.Category("Appearance")]
		[System.ComponentModel.DefaultValue(false)]
		public bool FlatLook
		{
			set { colorControl.FlatLook = value; }
			get { return colorControl.FlatLook; }
		}
		[System.ComponentModel.Category("Appearance")]
		[System.ComponentModel.DefaultValue(typeof(System.Drawing.Color), "Empty")]
		public Color ForeColor
		{
			set
			{
				if (toolForeColor != value)
				{
					toolForeColor = value;
					Invalidate();
				}
			}
			// An explicit colour wins. Otherwise the parent's ForeColor is used, and Color.Empty
			// only when there is no parent.
			get
			{
				if (Color.Empty != toolForeColor)
					return toolForeColor;

				if (parentControl != null)
					return parentControl.ForeColor;

				return Color.Empty;
			}
		}
		[System.ComponentModel.Category("Appearance")]
		[System.ComponentModel.DefaultValue(typeof(System.Drawing.Color), "Empty")]
		public Color HighLightColor
		{
			set
			{
				if (colorControl.Hover != value)
				{
					colorControl.Hover = value;
					Invalidate();
				}
			}
			get { return colorControl.Hover; }
		}
		[System.ComponentModel.Category("Appearance")]
		[System.ComponentModel.DefaultValue(typeof(System.Drawing.Color), "Empty")]
		public Color PressedColor
		{
			set
			{
				if (colorControl.Pressed != value)
				{
					colorControl.Pressed = value;
					Invalidate();
				}
			}
			get { return colorControl.Pressed; }
		}
		[System.ComponentModel.Category("Appearance")]
		[System.ComponentModel.DefaultValue(null)]
		public Font Font
		{
			set
			{
				// A font change can change the tool's size, so the parent re-runs layout before
				// repainting.
				if (toolFont != value)
				{
					toolFont = value;

					if (parentControl != null)
					{
						parentControl.PerformLayout();
						parentControl.Invalidate();
					}
				}
			}
			get
			{
				// Returns null only when neither the tool nor a parent supplies a font.
				if (toolFont != null)
					return toolFont;

				if (parentControl != null)
					return parentControl.Font;

				return null;
			}
		}
		[System.ComponentModel.Category("Appearance")]
		[System.ComponentModel.DefaultValue(2)]
		public int HorizontalPadding
		{
			set
			{
				if (toolHorizontalPadding != value)
				{
					toolHorizontalPadding = value;

					if (parentControl != null)
					{
						parentControl.PerformLayout();
						parentControl.Invalidate();
					}
				}
			}
			get { return toolHorizontalPadding; }
		}
		[System.ComponentModel.Category("Appearance")]
		[System.ComponentModel.DefaultValue(2)]
		public  int VerticalPadding
		{
			set
			{
				if (toolVerticalPadding != value)
				{
					toolVerticalPadding = value;

					if (parentControl != null)
					{
						parentControl.PerformLayout();
						parentControl.Invalidate();
					}
				}
			}
			get { return toolVerticalPadding; }
		}
		[System.ComponentModel.Category("Behavior")]
		[System.ComponentModel.DefaultValue(true)]
		public virtual bool Visible
		{
			set
			{
				if (toolVisible != value)
				{
					toolVisible = value;

					if (parentControl != null)
					{
						parentControl.PerformLayout();
						parentControl.Invalidate();
					}
				}
			}
			get { return toolVisible; }
		}
		[System.ComponentModel.Category("Behavior")]
		[System.ComponentModel.DefaultValue("Text")]
		public string Text
		{
			set
			{
				if (toolText != value)
				{
					toolText = value;

					if (parentControl != null)
					{
						parentControl.PerformLayout();
						parentControl.Invalidate();
					}
				}
			}
			get { return toolText; }
		}
		/// <summary>
		/// Gets or sets the tool small image id.
		/// </summary>
		[System.ComponentModel.Category("Images")]
		[System.ComponentModel.DefaultValue(-1)]
		public  int SmallImageId
		{
			set
			{
				if (toolSmallImageId != value)
				{
					toolSmallImageId = value;
					Invalidate();
				}
			}
			get { return toolSmallImageId; }
		}
		/// <summary>
		/// Gets or sets the tool large image id.
		/// </summary>
		[System.ComponentModel.Category("Images")]
		[System.ComponentModel.DefaultValue(-1)]
		public int LargeImageId
		{
			set
			{
				if (toolLargeImageId != value)
				{
					toolLargeImageId = value;
					Invalidate();
				}
			}
			get { return toolLargeImageId; }
		}
		/// <summary>
		/// Repaints only this tool's area. Bounds are shifted by the parent's Offset and grown by
		/// one unit on each side before rounding. For example, bounds (10,20,30,15) with Offset
		/// (0,-5) give the rectangle (9,14,32,17).
		/// </summary>
		internal  void Invalidate()
		{
			if (parentControl != null)
			{
				RectangleF rcInvalidate = Bounds;
				rcInvalidate.Offset(parentControl.Offset);
				rcInvalidate.Inflate(1.0f, 1.0f);

				parentControl.Invalidate(Rectangle.Round(rcInvalidate));
			}
		}
		/// <summary>
		/// The field order must match Load exactly. The font is preceded by a presence flag and
		/// written only when the tool has its own font, so an inherited parent font is not stored.
		/// </summary>
		internal virtual void Save(BinaryWriter writer)
		{
			writer.Write(toolText);
			writer.Write(toolEnabled);
			writer.Write(toolVisible);
			writer.Write(toolForeColor.ToArgb());
			writer.Write(toolHorizontalPadding);
			writer.Write(toolVerticalPadding);
			writer.Write(toolSmallImageId);
			writer.Write(toolLargeImageId);

			writer.Write(colorControl.FlatLook);
			bool bldFont = (toolFont != null);
			writer.Write(bldFont);
			if (bldFont)
				ToolboxSerializeFont.Save(writer, toolFont);
		}
		internal virtual void Load(BinaryReader reader)
		{
			toolText = reader.ReadString();
			toolEnabled = reader.ReadBoolean();
			toolVisible = reader.ReadBoolean();
			toolForeColor = Color.FromArgb(reader.ReadInt32());
			toolHorizontalPadding = reader.ReadInt32();
			toolVerticalPadding = reader.ReadInt32();
			toolSmallImageId = reader.ReadInt32();
			toolLargeImageId = reader.ReadInt32();
			colorControl.FlatLook = reader.ReadBoolean();
			// The flag written by Save decides whether a font block follows. Without it, the tool
			// keeps inheriting the parent's font.
			bool bldFont = reader.ReadBoolean();
			if (bldFont)
				toolFont = ToolboxSerializeFont.Load(reader);
		}

        [System.ComponentModel.Category("Behavior")]
        [System.ComponentModel.DefaultValue(true)]
        internal abstract RectangleF TextBounds { get; }

		/// <summary>
		/// Creates a new tool and returns it.
		/// </summary>
		public abstract ToolboxTool Clone();

		/// <summary>
		/// Calculates the size of the item.
		/// </summary>
		public abstract SizeF CalcSize(Graphics graphics, RectangleF bounds);

		/// <summary>
		/// Draws the item.
		/// </summary>		
		public abstract void Draw(Graphics graphics, PointF location);

        /// <summary>
		/// Starts editing of the tool's caption.
		/// </summary>
		public void Edit()
		{
			// Requires a parent listbar. The caption editor is given this tool first and then
			// shown.
			parentControl.ToolboxEditCaption.ToolboxTool(this);
			parentControl.ToolboxEditCaption.ShowEdit();
		}
	}
}
