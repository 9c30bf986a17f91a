/*
 * Defines two toolbox items that a parent toolbox control lays out and paints: a button that can
 * be checked and shows an optional image next to a text label, and a link-style variant that
 * underlines its text on hover. CalcSize must run before Draw. It picks an image from the parent's
 * small or large image list, measures the text, and caches the image and text rectangles relative
 * to the item's corner. It also sets the hit-test region and stores Size. Draw then shifts the
 * cached rectangles to the paint location. Alignment setters trigger parent layout and repaint
 * when attached. State is kept in two ways: ISerializable carries a shared subset of properties,
 * while Save/Load append the three alignment values after the base binary data.
 */
using System;
using System.IO;
using ESRI.ArcGIS.ReportWriter.Core;

namespace ESRI.ArcGIS.ReportWriter.Controls.Toolbox
{
	/// <summary>
	/// Button item whose image sits on any of four sides of its text; the layout for each side, and
	/// the hit-test area, is worked out in CalcSize.
	/// </summary>
	[Serializable]
	internal class ToolboxButton : ToolboxTool, System.Runtime.Serialization.ISerializable
	{
		private ToolboxImageAlignment buttonImageAlignment;
		private System.Drawing.StringAlignment buttonTextAlignment;
		/// <summary>
		/// Starts at Center to match the DefaultValue attribute on TextLineAlignment below.
		/// </summary>
		private System.Drawing.StringAlignment buttonTextLineAlignment = System.Drawing.StringAlignment.Center;
		private System.Drawing.Image image;
		private ToolboxButtonStyle buttonButtonStyle;
		/// <summary>
		/// Both rectangles are relative to the button's own top-left corner; they are rebuilt by
		/// every CalcSize and shifted by the caller's location when drawing or in TextBounds.
		/// </summary>
		private System.Drawing.RectangleF imageBounds = System.Drawing.RectangleF.Empty;
		private System.Drawing.RectangleF buttonTextBounds = System.Drawing.RectangleF.Empty;

		/// <summary>
		/// Backing field for Checked; a checked button is painted with a checked button face ahead
		/// of the hover or pressed states.
		/// </summary>
		bool isChecked;

		public ToolboxButton()
		{
			
		}

		/// <summary>
		/// Reads exactly the keys GetObjectData writes; font, highlight and pressed colors,
		/// alignments and checked state are not in this data and keep their initial values.
		/// </summary>
		protected ToolboxButton(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			this.Text = info.GetString("text");
			this.Enabled = info.GetBoolean("enabled");
			this.Visible = info.GetBoolean("visible");
			this.ForeColor = System.Drawing.Color.FromArgb(info.GetInt32("forecolor"));
			this.HorizontalPadding = info.GetInt32("horizontalPadding");
			this.VerticalPadding = info.GetInt32("verticalPadding");
			this.SmallImageId = info.GetInt32("toolSmallImageId");
			this.LargeImageId = info.GetInt32("toolLargeImageId");
		}

		internal System.Drawing.Image Image { get { return image; } }

		internal System.Drawing.RectangleF ImageBounds { get { return imageBounds; } }

		internal System.Drawing.RectangleF ButtonTextBounds { get { return buttonTextBounds; } }



		internal System.Drawing.StringAlignment ButtonTextAlignment { get { return buttonTextAlignment; } }



		internal System.Drawing.StringAlignment ButtonTextLineAlignment { get { return buttonTextLineAlignment; } }

		/// <summary>
		/// Returns the cached text rectangle moved by Location, so it is in the same coordinates as
		/// Location rather than relative to the button.
		/// </summary>
		internal override System.Drawing.RectangleF TextBounds
		{
			get
			{
				System.Drawing.RectangleF textBounds = buttonTextBounds;
				textBounds.Offset(Location);
				return textBounds;
			}
		}

		[System.ComponentModel.Category("Behavior"), System.ComponentModel.DefaultValue(typeof(ToolboxImageAlignment), "Left")]
		public ToolboxImageAlignment ToolboxImageAlignment
		{
			get { return buttonImageAlignment; }
			set
			{
				// Acts only on a real change; layout runs before Invalidate so the repaint uses
				// rectangles recomputed for the new alignment.
				if (buttonImageAlignment != value)
				{
					buttonImageAlignment = value;
					if (ParentControl != null)
					{
						ParentControl.PerformLayout();
						ParentControl.Invalidate();
					}
				}
			}
		}

		[System.ComponentModel.Category("Behavior"), System.ComponentModel.DefaultValue(typeof(System.Drawing.StringAlignment), "Near")]
		public System.Drawing.StringAlignment TextAlignment
		{
			get { return buttonTextAlignment; }
			set
			{
				if (buttonTextAlignment != value)
				{
					buttonTextAlignment = value;
					if (ParentControl != null)
					{
						ParentControl.PerformLayout();
						ParentControl.Invalidate();
					}
				}
			}
		}

		[System.ComponentModel.Category("Behavior"), System.ComponentModel.DefaultValue(typeof(System.Drawing.StringAlignment), "Center")]
		public System.Drawing.StringAlignment TextLineAlignment
		{
			get { return buttonTextLineAlignment; }
			set
			{
				if (buttonTextLineAlignment != value)
				{
					buttonTextLineAlignment = value;
					if (ParentControl != null)
					{
						ParentControl.PerformLayout();
						ParentControl.Invalidate();
					}
				}
			}
		}

		[System.ComponentModel.Category("Behavior"), System.ComponentModel.DefaultValue(typeof(ToolboxButtonStyle), "Normal")]
		public ToolboxButtonStyle ToolboxButtonStyle
		{
			get { return buttonButtonStyle; }
			set
			{
				// A style change only repaints this item; it does not trigger a parent layout as
				// the alignment setters do.
				if (buttonButtonStyle != value)
				{
					buttonButtonStyle = value;
					Invalidate();
				}
			}
		}

		[System.ComponentModel.Category("Behavior"), System.ComponentModel.DefaultValue(false)]
		public bool Checked
		{
			get { return isChecked; }
			set
			{
				// Runs before the change test, so setting true on an already checked button still
				// clears the group and re-selects this tool; setting false never touches the
				// group.
				if (value && ToolboxGroup != null)
				{
					ToolboxGroup.ClearChecked();
					ToolboxGroup.SetSelectedTool(this);
				}
				if (isChecked != value)
				{
					isChecked = value;
					if (ParentControl != null)
					{
						ParentControl.Invalidate();
					}
				}
			}
		}

		#region ISerializable Members

		/// <summary>
		/// Key names and types must stay in step with the deserialization constructor; ForeColor
		/// travels as an ARGB integer.
		/// </summary>
		void System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			info.AddValue("text", this.Text);
			info.AddValue("enabled", this.Enabled);
			info.AddValue("visible", this.Visible);
			info.AddValue("forecolor", this.ForeColor.ToArgb());
			info.AddValue("horizontalPadding", this.HorizontalPadding);
			info.AddValue("verticalPadding", this.VerticalPadding);
			info.AddValue("toolSmallImageId", this.SmallImageId);
			info.AddValue("toolLargeImageId", this.LargeImageId);
		}

		#endregion

		/// <summary>
		/// Text alignments are copied through the fields so no layout is triggered on the copy;
		/// checked state and ToolboxButtonStyle are not copied.
		/// </summary>
		public override ToolboxTool Clone()
		{
			return new ToolboxButton
			{
				Font = Font,
				Enabled = Enabled,
				Visible = Visible,
				ForeColor = ForeColor,
				PressedColor = PressedColor,
				HighLightColor = HighLightColor,
				HorizontalPadding = HorizontalPadding,
				VerticalPadding = VerticalPadding,
				ToolboxImageAlignment = this.ToolboxImageAlignment,
				LargeImageId = LargeImageId,
				SmallImageId = SmallImageId,
				Text = Text,
				buttonTextAlignment = this.buttonTextAlignment,
				buttonTextLineAlignment = this.buttonTextLineAlignment,
				FlatLook = FlatLook
			};
		}

		/// <summary>
		/// Appends the alignments as three integers after the base data; Load must read them back
		/// in this same order.
		/// </summary>
		internal override void Save(System.IO.BinaryWriter writer)
		{
			base.Save(writer);
			writer.Write((int)buttonImageAlignment);
			writer.Write((int)buttonTextAlignment);
			writer.Write((int)buttonTextLineAlignment);
		}

		internal override void Load(System.IO.BinaryReader reader)
		{
			base.Load(reader);
			this.buttonImageAlignment = (ToolboxImageAlignment)reader.ReadInt32();
			this.buttonTextAlignment = (System.Drawing.StringAlignment)reader.ReadInt32();
			this.buttonTextLineAlignment = (System.Drawing.StringAlignment)reader.ReadInt32();
		}

		/// <summary>
		/// Requires ParentControl to be set, since the image lists are read from it. An empty
		/// bounds means unconstrained measuring; otherwise the width acts as a minimum and as the
		/// text wrap width.
		/// </summary>
		public override System.Drawing.SizeF CalcSize(System.Drawing.Graphics graphics, System.Drawing.RectangleF bounds)
		{
			System.Drawing.SizeF size = System.Drawing.SizeF.Empty;
			
			imageBounds = System.Drawing.RectangleF.Empty;
			buttonTextBounds = System.Drawing.RectangleF.Empty;

			image = null;


			// A group using small images takes SmallImageId; otherwise LargeImageId is used. A
			// missing list or an out-of-range id leaves no image.
			if (ToolboxGroup != null && ToolboxGroup.SmallImages)
			{
				if (ParentControl.SmallImages != null && SmallImageId >= 0 && SmallImageId < ParentControl.SmallImages.Images.Count)
				{
					this.image = ParentControl.SmallImages.Images[SmallImageId];
				}
			}
			else
			{
				if (ParentControl.LargeImages != null && LargeImageId >= 0 && LargeImageId < ParentControl.LargeImages.Images.Count)
				{
					this.image = ParentControl.LargeImages.Images[LargeImageId];
				}
			}
			if (image != null)
			{
				imageBounds.Size = image.Size;
				// Adds a 2-pixel margin on every side: a 16x16 image gives the rectangle
				// (-2,-2,20,20). Draw shrinks it back by 2 before drawing.
				imageBounds.Inflate(2.0f, 2.0f);
			}

			
			System.Drawing.StringFormat stringFormat = System.Drawing.StringFormat.GenericDefault;
			stringFormat.LineAlignment = buttonTextLineAlignment;
			stringFormat.Alignment = buttonTextAlignment;
			stringFormat.FormatFlags = 0;
			System.Drawing.SizeF textSize = System.Drawing.SizeF.Empty;
			// Without bounds the text is measured on one unwrapped line; with bounds it wraps at
			// the bounds width using the current alignments.
			if (System.Drawing.Rectangle.Empty == bounds)
			{
				textSize = graphics.MeasureString(Text, Font);
			}
			else
			{
				textSize = graphics.MeasureString(Text, Font, (int)bounds.Width, stringFormat);
			}
			buttonTextBounds.Size = textSize;
			float offsetX = 0.0f;
			float offsetY = 0.0f;
			float width = 0.0f;
			float height = 0.0f;


			switch (buttonImageAlignment)
			{
				// Width is the image width, padding and text width, but never less than bounds:
				// image 16, text 40 and VerticalPadding 3 give 16+3+40+6 = 65, widened to 100 if
				// bounds is 100 wide.
				case ToolboxImageAlignment.Left:
					size.Width = (image != null ? image.Width + VerticalPadding : 0) + buttonTextBounds.Width + 2 * VerticalPadding;
					size.Width = System.Math.Max(size.Width, bounds.Width);
					size.Height = (System.Math.Max(buttonTextBounds.Height, (image != null ? image.Height : 0)) + 2 * HorizontalPadding);
					// With a 20-wide image rectangle, HorizontalPadding 4 and VerticalPadding 3,
					// the image lands at (2,1) and the text starts at X 24, Y 3.
					imageBounds.Offset(HorizontalPadding, VerticalPadding);
					buttonTextBounds.Offset(imageBounds.Width + HorizontalPadding, VerticalPadding);
					// When bounds are given the text rectangle stretches to the remaining width,
					// so Center and Far alignment have room to move the text.
					if(!bounds.IsEmpty)
						buttonTextBounds.Width = bounds.Width - (imageBounds.Width + 3 * HorizontalPadding);
					buttonTextBounds.Height = System.Math.Max(buttonTextBounds.Height, imageBounds.Height);
					this.PointHitTest = imageBounds.Location;

					// The hit-test area begins at the image and reaches the right end of the text
					// as drawn: just the text width for Near, half the free space plus the text
					// for Center, and the whole item for Far.
					switch (buttonTextAlignment)
					{
						case System.Drawing.StringAlignment.Near:
							this.SizeHitTest = new System.Drawing.SizeF(textSize.Width + imageBounds.Width + HorizontalPadding, buttonTextBounds.Height);
							break;
						case System.Drawing.StringAlignment.Center:
							offsetX = (buttonTextBounds.Width - textSize.Width) / 2.0f + textSize.Width;
							this.SizeHitTest = new System.Drawing.SizeF(offsetX + imageBounds.Width + HorizontalPadding, buttonTextBounds.Height);
							break;
						case System.Drawing.StringAlignment.Far:
							this.SizeHitTest = size;
							break;
					}


					break;
				case ToolboxImageAlignment.Top:
					// Image sits above the text: width is the wider of the two, at least bounds
					// width; height stacks the text, the image and three paddings.
					size.Width = System.Math.Max(image != null ? image.Width + VerticalPadding : 0, buttonTextBounds.Width + 2 * VerticalPadding);

					size.Width = System.Math.Max(size.Width,bounds.Width);

					size.Height = buttonTextBounds.Height+(image != null ?image.Height:0)+3*HorizontalPadding;

					// The image is centered across the full width; the text rectangle spans the
					// full width and starts below the image rectangle plus two vertical paddings.
					imageBounds.X = (size.Width - imageBounds.Width) / 2.0f;
					imageBounds.Y = VerticalPadding;
					buttonTextBounds.Width = size.Width;
					buttonTextBounds.Y += imageBounds.Height + VerticalPadding * 2;
					// Hit-test starts as the image column at full height; the alignment cases
					// widen it so it also covers the text where that text reaches past the image.
					offsetX = imageBounds.X;
					offsetY = VerticalPadding;
					width = imageBounds.Width;
					height = size.Height;
					switch (buttonTextAlignment)
					{
						case System.Drawing.StringAlignment.Near:
							offsetX = HorizontalPadding;
							// Near text starts at the left padding; the region ends at whichever
							// of text end or image right edge is further.
							if (offsetX + textSize.Width > imageBounds.Right)
							{
								width = textSize.Width;
							}
							else
							{
								width = imageBounds.Right - offsetX;
							}
							break;
						case System.Drawing.StringAlignment.Center:
							float centeredLeft = (size.Width - textSize.Width) / 2.0f;
							// Centered text narrower than the image keeps the image column; text
							// wider than the image moves the region out to the text's span.
							if (centeredLeft < offsetX)
							{
								offsetX = centeredLeft;
								width = textSize.Width;
							}

							break;
						case System.Drawing.StringAlignment.Far:
							float rightAlignedOffsetX = size.Width - HorizontalPadding - textSize.Width;

							// The region starts at the earlier of the right-aligned text start or
							// the image left edge and always runs to the right edge.
							if (rightAlignedOffsetX < offsetX)
							{
								offsetX = rightAlignedOffsetX;
							}
							width = size.Width - offsetX;
							break;
					}
					SizeHitTest = new System.Drawing.SizeF(width, height);
					PointHitTest = new System.Drawing.PointF(offsetX, offsetY);
					break;
				case ToolboxImageAlignment.Right:
					size.Width = (image != null ? image.Width + VerticalPadding : 0) + buttonTextBounds.Width + 2 * VerticalPadding;
					size.Width = System.Math.Max(size.Width, bounds.Width);
					size.Height = (System.Math.Max(buttonTextBounds.Height, (image != null ? image.Height : 0)) + 2 * HorizontalPadding);
					// The image is anchored to the right edge of bounds: with bounds.Right 100,
					// HorizontalPadding 4 and a 20-wide image rectangle, X = 100 - (4 + 20 + 1) =
					// 75.
					imageBounds.X = bounds.Right;
					imageBounds.Offset(-(HorizontalPadding + imageBounds.Width + 1.0f),VerticalPadding);
					buttonTextBounds.X = HorizontalPadding;
					buttonTextBounds.Y = VerticalPadding;
					
					// Text fills the width of bounds left of the image, less three horizontal
					// paddings.
					buttonTextBounds.Width = bounds.Width - (imageBounds.Width + 3 * HorizontalPadding);
					buttonTextBounds.Height = System.Math.Max(buttonTextBounds.Height, imageBounds.Height);

					// For Center and Far the hit-test area is anchored to the right end of the
					// button, so it begins at size.Width minus its width and runs through the
					// image.
					switch (buttonTextAlignment)
					{
						case System.Drawing.StringAlignment.Near:
							this.SizeHitTest = size;
							this.PointHitTest = new System.Drawing.PointF(HorizontalPadding, VerticalPadding);
							break;
						case System.Drawing.StringAlignment.Center:
							width = (buttonTextBounds.Width - textSize.Width) / 2.0f + textSize.Width + imageBounds.Width + HorizontalPadding;
							height = buttonTextBounds.Height;
							this.SizeHitTest = new System.Drawing.SizeF(width, height);
							this.PointHitTest = new System.Drawing.PointF(size.Width - width, VerticalPadding);
							break;
						case System.Drawing.StringAlignment.Far:
							width = textSize.Width + imageBounds.Width + HorizontalPadding;
							this.SizeHitTest = new System.Drawing.SizeF(width, buttonTextBounds.Height);
							this.PointHitTest = new System.Drawing.PointF(size.Width - width, VerticalPadding);
							break;
					}                

					break;

				// Mirror of the Top layout: text first at the top padding, then the centered image
				// placed below the text height plus two vertical paddings.
				case ToolboxImageAlignment.Bottom:
					size.Width = System.Math.Max(image != null ? image.Width + VerticalPadding : 0, buttonTextBounds.Width + 2 * VerticalPadding);

					size.Width = System.Math.Max(size.Width, bounds.Width);

					size.Height = buttonTextBounds.Height + (image != null ? image.Height : 0) +3* HorizontalPadding;
					
					imageBounds.X = (size.Width - imageBounds.Width) / 2.0f;
					
					imageBounds.Y = buttonTextBounds.Height+2*VerticalPadding;
					
					buttonTextBounds.Width = size.Width;
					buttonTextBounds.Y = VerticalPadding;
					offsetX = imageBounds.X;
					offsetY = VerticalPadding;
					width = imageBounds.Width;
					height = size.Height;
					// Same hit-test widening as the Top case, using the image column as the
					// starting region.
					switch (buttonTextAlignment)
					{
						case System.Drawing.StringAlignment.Near:
							offsetX = HorizontalPadding;
							if (offsetX + textSize.Width > imageBounds.Right)
							{
								width = textSize.Width;
							}
							else
							{
								width = imageBounds.Right - offsetX;
							}
							break;
						case System.Drawing.StringAlignment.Center:
							float centeredLeft = (size.Width - textSize.Width) / 2.0f;
							if (centeredLeft < offsetX)
							{
								offsetX = centeredLeft;
								width = textSize.Width;
							}
							
							break;
						case System.Drawing.StringAlignment.Far:
							float rightAlignedOffsetX = size.Width - HorizontalPadding - textSize.Width;

							if (rightAlignedOffsetX < offsetX)
							{
								offsetX = rightAlignedOffsetX;
							}
							width = size.Width - offsetX;
							break;
					}
					SizeHitTest = new System.Drawing.SizeF(width, height);
					PointHitTest = new System.Drawing.PointF(offsetX, offsetY);
					break;
			}
			// The final width is 2 less than the computed width; this trimmed value is what Size
			// stores and returns.
			size.Width -= 2;
			Size = size;
			// Left with Far text takes the trimmed size as its hit-test area, replacing the
			// untrimmed size set in the switch.
			if (buttonImageAlignment == ToolboxImageAlignment.Left && buttonTextAlignment == System.Drawing.StringAlignment.Far)
				SizeHitTest = size;
			return Size;

		
		}

		/// <summary>
		/// Returns early when the item is outside the visible clip. The cached rectangles are
		/// shifted by the item's bounds location, which already includes the caller's offset.
		/// </summary>
		public override void Draw(System.Drawing.Graphics graphics, System.Drawing.PointF location)
		{

			System.Drawing.RectangleF bounds = Bounds;
			bounds.Offset(location);
			if (!graphics.IsVisible(bounds))
			{
				return;
			}
			System.Drawing.RectangleF imageBounds = this.imageBounds;
			System.Drawing.RectangleF textBounds = this.buttonTextBounds;


			imageBounds.Offset(bounds.Location);
			textBounds.Offset(bounds.Location);
			// Only one button face is drawn, in order of priority: checked, then pressed, then
			// hover; a plain idle button gets no face.
			if (isChecked)
			{
				System.Windows.Forms.ControlPaint.DrawButton(graphics, System.Drawing.Rectangle.Round(bounds), System.Windows.Forms.ButtonState.Checked);
			}
			else if (Hover || Pressed)
			{
				if (Pressed)
				{
					System.Windows.Forms.ControlPaint.DrawButton(graphics, System.Drawing.Rectangle.Round(bounds), System.Windows.Forms.ButtonState.Pushed);
				}
				else if (Hover)
				{
					System.Windows.Forms.ControlPaint.DrawButton(graphics, System.Drawing.Rectangle.Round(bounds), System.Windows.Forms.ButtonState.Normal);
				}
			}
			if (image != null)
			{
				// Undoes the 2-pixel margin CalcSize added so the image is drawn at its own size.
				imageBounds.Inflate(-2.0f, -2.0f);
				if (Enabled)
				{
					graphics.DrawImage(image, imageBounds);
				}
				else
				{
					System.Windows.Forms.ControlPaint.DrawImageDisabled(graphics, image, (int)imageBounds.Left, (int)imageBounds.Top, System.Drawing.Color.Transparent);
				}
			}	
			System.Drawing.StringFormat stringFormat = System.Drawing.StringFormat.GenericDefault;
			stringFormat.LineAlignment = buttonTextLineAlignment;
			stringFormat.Alignment = buttonTextAlignment;
			stringFormat.FormatFlags = 0;
			// Disabled buttons use the system gray text color; the brush is created per paint and
			// disposed after drawing.
			System.Drawing.Brush textBrush = new System.Drawing.SolidBrush(Enabled?ForeColor:System.Drawing.SystemColors.GrayText);
			graphics.DrawString(Text, Font, textBrush, textBounds, stringFormat);
			textBrush.Dispose();
		}
	}

	/// <summary>
	/// Link-style button: reuses the inherited layout but never draws a button face, and underlines
	/// its text on hover instead.
	/// </summary>
	internal class ToolboxLinkButton : ToolboxButton, System.Runtime.Serialization.ISerializable
	{
		private String url;

		public ToolboxLinkButton()
		{
			
		}

		/// <summary>
		/// Same keys as the base button; Url is not part of the serialized data.
		/// </summary>
		protected ToolboxLinkButton(System.Runtime.Serialization.SerializationInfo info, 
			System.Runtime.Serialization.StreamingContext context)
		{
			this.Text = info.GetString("text");
			this.Enabled = info.GetBoolean("enabled");
			this.Visible = info.GetBoolean("visible");
			this.ForeColor = System.Drawing.Color.FromArgb(info.GetInt32("forecolor"));
			this.HorizontalPadding = info.GetInt32("horizontalPadding");
			this.VerticalPadding = info.GetInt32("verticalPadding");
			this.SmallImageId = info.GetInt32("toolSmallImageId");
			this.LargeImageId = info.GetInt32("toolLargeImageId");
		}

		#region ISerializable Members

		void System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			info.AddValue("text", this.Text);
			info.AddValue("enabled", this.Enabled);
			info.AddValue("visible", this.Visible);
			info.AddValue("forecolor", this.ForeColor.ToArgb());
			info.AddValue("horizontalPadding", this.HorizontalPadding);
			info.AddValue("verticalPadding", this.VerticalPadding);
			info.AddValue("toolSmallImageId", this.SmallImageId);
			info.AddValue("toolLargeImageId", this.LargeImageId);
		}

		#endregion

		/// <summary>
		/// Reads the base layout through the internal getters because the cached fields are private
		/// to ToolboxButton.
		/// </summary>
		public override void Draw(System.Drawing.Graphics graphics, System.Drawing.PointF location)
		{

			System.Drawing.RectangleF bounds = Bounds;
			bounds.Offset(location);
			if (!graphics.IsVisible(bounds))
			{
				return;
			}
			System.Drawing.RectangleF imageBounds = ImageBounds;
			System.Drawing.RectangleF textBounds = ButtonTextBounds;

			imageBounds.Offset(bounds.Location);
			textBounds.Offset(bounds.Location);
			if (Image != null)
			{
				imageBounds.Inflate(-2.0f, -2.0f);
				if (Enabled)
				{
					graphics.DrawImage(Image, imageBounds);
				}
				else
				{
					System.Windows.Forms.ControlPaint.DrawImageDisabled(graphics, Image, (int)imageBounds.Left, (int)imageBounds.Top, System.Drawing.Color.Transparent);
				}
			}
			System.Drawing.StringFormat stringFormat = System.Drawing.StringFormat.GenericDefault;
			stringFormat.LineAlignment = ButtonTextLineAlignment;
			stringFormat.Alignment = ButtonTextAlignment;
			stringFormat.FormatFlags = 0;
			System.Drawing.Brush textBrush = new System.Drawing.SolidBrush(Enabled?ForeColor:System.Drawing.SystemColors.GrayText);
			if (Hover)
			{
				// A temporary underlined copy of the font is built for each hover paint and
				// disposed right after use.
				System.Drawing.Font font = new System.Drawing.Font(Font, System.Drawing.FontStyle.Underline);
				graphics.DrawString(Text, font, textBrush, textBounds, stringFormat);
				font.Dispose();
			}
			else
			{
				graphics.DrawString(Text, Font, textBrush, textBounds, stringFormat);
			}
			
			textBrush.Dispose();
		}

		/// <summary>
		/// Plain stored value; the drawing code shown here does not read it.
		/// </summary>
		public String Url
		{
			get { return url; }
			set { url = value; }
		}

	}
}
