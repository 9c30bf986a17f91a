using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace ESRI.ArcGIS.Mobile.Client.Controls
{
	/// <summary>
	/// Represents a text display control supporting design mode, hot state and custom background color.
	/// </summary>
	[DesignerCategory("code")]
	public class ExtendedLabel : ExtendedControl
	{
		private Bitmap m_offScreenBitmap;
		private SolidBrush m_backgroundBrush;
		private bool m_fixedHeight;
		private Color m_highlightColor;
		private Font m_highlightFont;
		private StringAlignment m_hStringAlignment;
		private bool m_drawHighlighted;
		private bool m_constructorCompleted;
		/// <summary>
		/// Starting both cached sizes at -1 means the first OnResize never takes the early return.
		/// </summary>
		private int m_cachedHeight = -1;
		private int m_cachedWidth = -1;

		/// <summary>
		/// Initializes a new instance of the ExtendedLabel class.
		/// </summary>
		public ExtendedLabel()
		{
			//Default height of 30 pixels
			Height = 30;
			BackColor = SystemColors.Window;
			// The highlight color is copied from ForeColor only at construction. Later ForeColor
			// changes do not update it.
			m_highlightColor = ForeColor;
			// This flag is set last, so the Height assignment above does not trigger text
			// measurement before construction finishes.
			m_constructorCompleted = true;
		}

		/// <summary>
		/// Fits the height to the text wrapped at the current width. In design mode the current
		/// height is kept. Setting Height re-enters OnResize, but Width is unchanged there, so
		/// measurement is not repeated.
		/// </summary>
		private void CalculateHeight()
		{
			if (!m_constructorCompleted) return;

			int currentHeight = ClientRectangle.Height;
			int textHeight = currentHeight;
			if (!DesignMode)
			{
				textHeight = TextRenderingHelper.GetTextHeight(Font, Width, Text, HorizontalStringAlignment);
			}
			if (currentHeight != textHeight)
			{
				Height = textHeight;
			}
		}

		/// <summary>
		/// Gets or sets a value specifying alignment of the text display horizontally against the control boundary.
		/// </summary>
		public StringAlignment HorizontalStringAlignment
		{
			get { return m_hStringAlignment; }
			set { m_hStringAlignment = value; }
		}

		/// <summary>
		/// Gets or sets the font to use when the control displays highlighted.
		/// </summary>
		public Font HighlightFont
		{
			get { return m_highlightFont; }
			// The label disposes the previous font when a new one is assigned, so do not assign a
			// font that is also used elsewhere.
			set
			{
				//disposing of resources so that when references to a Font object is overwritten, we never leak the native handle
				if (m_highlightFont != null)
				{
					m_highlightFont.Dispose();
				}
				m_highlightFont = value;
				if(!FixedHeight)
				{
					CalculateHeight();
				}
				Invalidate();
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether the ExtendedLabel has a fixed height or whether this calculated based on its contents.
		/// </summary>
		[DefaultValue(false)]
		public bool FixedHeight
		{
			get { return m_fixedHeight; }
			set
			{
				m_fixedHeight = value;
			}
		}

		private Bitmap OffScreenBitmap
		{
			get
			{
				if (m_offScreenBitmap == null)
				{
					m_offScreenBitmap = new Bitmap(Width, Height);
				}
				return m_offScreenBitmap;
			}
		}

		/// <summary>
		/// Gets or sets the hilighted color
		/// </summary>
		public Color HighlightColor
		{
			get { return m_highlightColor; }
			set { m_highlightColor = value; }
		}

		private Brush BackgroundBrush
		{
			get
			{
				if (m_backgroundBrush == null)
				{
					m_backgroundBrush = new SolidBrush(BackColor);
				}
				return m_backgroundBrush;
			}
		}

		/// <summary>
		/// Gets or sets the color of the ExtendedLabel.
		/// </summary>
		public override Color BackColor
		{
			get { return base.BackColor; }
			set
			{
				// The brush is disposed and cleared so that BackgroundBrush rebuilds it with the
				// new color.
				if (m_backgroundBrush != null) m_backgroundBrush.Dispose();
				m_backgroundBrush = null;
				base.BackColor = value;
			}
		}

		internal bool DrawHighlighted
		{
			get { return m_drawHighlighted; }
			set
			{
				if (m_drawHighlighted != value)
				{
					m_drawHighlighted = value;
					Invalidate();
				}
			}
		}

		/// <summary>
		/// Causes the Click event to occur.
		/// </summary>
		/// <param name="e">
		/// An System.EventArgs that contains the event data.
		/// </param>
		protected override void OnClick(EventArgs e)
		{
			// Clicking takes focus only when the label is a tab stop, which also makes it draw
			// highlighted.
			if (TabStop) Focus();
			base.OnClick(e);
		}

		/// <summary>
		/// Raised when the Font property value changes.
		/// </summary>
		/// <param name="e">
		/// An System.EventArgs that contains the event data.
		/// </param>
		protected override void OnFontChanged(EventArgs e)
		{
			if (!FixedHeight)
			{
				CalculateHeight();
			}
			base.OnFontChanged(e);
		}

		/// <summary>
		/// Raises the TextChanged event.
		/// </summary>
		/// <param name="e">
		/// An EventArgs that contains the event data.
		/// </param>
		protected override void OnTextChanged(EventArgs e)
		{
			if (!FixedHeight)
			{
				CalculateHeight();
			}
			Invalidate();
			base.OnTextChanged(e);
		}
		
		/// <summary>
		/// OnResize Event Handler.
		/// </summary>
		protected override void OnResize(EventArgs e)
		{
			// Returns early when neither dimension changed, which ends the nested OnResize caused
			// by CalculateHeight setting Height.
			if (Width == m_cachedWidth && Height == m_cachedHeight) return;

			// Only a width change re-wraps the text. A height-only change keeps the height it was
			// given.
			if (Width != m_cachedWidth && !FixedHeight)
			{
				m_cachedWidth = Width;
				CalculateHeight();
			}
		
			// A bitmap of the wrong size is dropped so OffScreenBitmap recreates it at the new
			// size on the next paint.
			if (m_offScreenBitmap != null)
			{
				if (m_offScreenBitmap.Width != Width || m_offScreenBitmap.Height != Height)
				{
					m_offScreenBitmap.Dispose();
					m_offScreenBitmap = null;
				}
			}
			// The sizes are cached after CalculateHeight, because the nested resize may already
			// have changed Height.
			m_cachedWidth = Width;
			m_cachedHeight = Height;

			base.OnResize(e);
		}

		/// <summary>
		/// Raises the Paint event.
		/// </summary>
		/// <param name="e">
		/// A PaintEventArgs that contains the event data.
		/// </param>
		protected override void OnPaint(PaintEventArgs e)
		{
			// Drawing goes into an off-screen bitmap that is copied in one step, and the fill
			// covers the client area. This is why OnPaintBackground can stay empty.
			Graphics graphics = Graphics.FromImage(OffScreenBitmap);
			graphics.FillRectangle(this.BackgroundBrush, this.ClientRectangle);

			RectangleF textRect = new RectangleF(0, 0, Width, Height);
			if (Focused || DrawHighlighted)
			{
				if (m_highlightFont == null)
				{
					// The highlight font is built from Font at the first highlighted paint, with
					// underline added. Later Font changes do not rebuild it.
					m_highlightFont = new Font(Font.Name, Font.Size, FontStyle.Underline | Font.Style);
				}
				TextRenderingHelper.DrawText(graphics, Text, m_highlightFont, HighlightColor, textRect, HorizontalStringAlignment);
			}
			else
			{
				TextRenderingHelper.DrawText(graphics, Text, this.Font, this.ForeColor, textRect, HorizontalStringAlignment);
			}
			e.Graphics.DrawImage(OffScreenBitmap, 0, 0);
			graphics.Dispose();
		}

		/// <summary>
		/// Kept empty to avoid the .Net to call the background painting
		/// </summary>
		/// <param name="e"></param>
		protected override void OnPaintBackground(PaintEventArgs e)
		{
		}

		/// <summary>
		/// Called when the control gains focus
		/// </summary>
		/// <param name="e"></param>
		protected override void OnGotFocus(EventArgs e)
		{
			// This should cause a Redraw
			Invalidate();
			base.OnGotFocus(e);
		}

		/// <summary>
		/// Called when the control loses focus
		/// </summary>
		/// <param name="e"></param>
		protected override void OnLostFocus(EventArgs e)
		{
			// This should cause a Redraw
			Invalidate();
			base.OnLostFocus(e);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">
		/// true if unmanaged and managed resources should be disposed; otherwise, false.
		/// </param>
		protected override void Dispose(bool disposing)
		{
			if (!disposing) return;
			try
			{
				if (m_backgroundBrush != null)
				{
					m_backgroundBrush.Dispose();
					m_backgroundBrush = null;
				}
				if (m_offScreenBitmap != null)
				{
					m_offScreenBitmap.Dispose();
					m_offScreenBitmap = null;
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}
	}
}
