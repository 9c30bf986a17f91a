using System.Drawing;

namespace ESRI.ArcGIS.Desktop.Framework
{
	/// <summary>
	/// Rest of Window: the frame's colour scheme and bounds.
	/// </summary>
	public partial class Window
	{
		private ColorScheme _colorScheme = ColorScheme.Blue;

		/// <summary>
		/// The colour scheme of the frame's ribbon.
		/// </summary>
		public ColorScheme ColorScheme
		{
			get { return _colorScheme; }
			set { _colorScheme = value; }
		}

		/// <summary>
		/// The frame's upper left corner on the screen.
		/// </summary>
		public Point Location
		{
			get { return GetBounds().Location; }
		}

		public int Width
		{
			get { return GetBounds().Width; }
		}

		public int Height
		{
			get { return GetBounds().Height; }
		}

		/// <summary>
		/// The frame's rectangle; empty while the host's frame does not exist.
		/// </summary>
		private Rectangle GetBounds()
		{
			if (_handle == 0)
				return Rectangle.Empty;
			ESRI.ArcGIS.Win32.RECT rect;
			if (ESRI.ArcGIS.Win32.GetWindowRect(_handle, out rect) == 0)
				return Rectangle.Empty;
			return Rectangle.FromLTRB(rect.Left, rect.Top, rect.Right, rect.Bottom);
		}
	}
}
