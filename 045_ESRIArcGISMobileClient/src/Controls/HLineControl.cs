/*
 * Draws a black horizontal line across the control's full width and leaves the background
 * unpainted. The pen is created on first use and disposed with the control.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ESRI.ArcGIS.Mobile.Client.Controls
{
	[System.ComponentModel.DesignerCategory("code")]
	internal sealed class HLineControl : ExtendedControl
	{
		Pen m_pen;

		public HLineControl()
		{
			this.Height = 1;
			this.TabStop = false;
		}

		Pen Pen
		{
			get
			{
				if (null == m_pen)
				{
					// Pen width is the scale factor truncated to int, so a factor of 1.5 gives
					// width 1.
					m_pen = new Pen(Color.Black, (int)(1*PixelResolutionFactor));
				}
				return m_pen;
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			// Height >> 1 is half the height, which centres the line vertically; with the default
			// Height of 1, that is y = 0.
			e.Graphics.DrawLine(Pen, 0, Height >> 1, this.Width, Height >> 1);
		}

		protected override void OnPaintBackground(PaintEventArgs e)
		{
		}

		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && m_pen != null)
				{
					this.m_pen.Dispose();
					this.m_pen = null;
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}
	}
}
