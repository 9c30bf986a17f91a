namespace ESRI.ArcGIS.Desktop.Framework
{
	public partial class Plugin
	{
		/// <summary>
		/// The host names the component with the ID it was declared under.
		/// </summary>
		internal void SetID(string id)
		{
			_id = id;
		}
	}
}
