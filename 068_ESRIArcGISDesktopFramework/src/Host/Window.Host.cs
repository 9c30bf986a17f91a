namespace ESRI.ArcGIS.Desktop.Framework
{
	public partial class Window
	{
		/// <summary>
		/// The frame window of the application; its handle stays 0 until the host's frame exists.
		/// </summary>
		internal Window(Application app)
		{
			_handle = 0;
		}
	}
}
