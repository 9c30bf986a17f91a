using System.Drawing;

namespace ESRI.ArcGIS.ReportWriter.Controls.Toolbox
{
	/// <summary>
	/// The colors a toolbox tool is drawn with while the mouse is over it or presses it, and
	/// whether it is drawn flat.
	/// </summary>
	internal class ToolboxColors
	{
		private bool flatLook = false;
		private Color hover = Color.Empty;
		private Color pressed = Color.Empty;

		public bool FlatLook
		{
			get { return flatLook; }
			set { flatLook = value; }
		}

		public Color Hover
		{
			get { return hover; }
			set { hover = value; }
		}

		public Color Pressed
		{
			get { return pressed; }
			set { pressed = value; }
		}
	}
}
