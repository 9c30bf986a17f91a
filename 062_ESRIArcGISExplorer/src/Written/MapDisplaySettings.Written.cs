using ESRI.ArcGISExplorer.Internal;

namespace ESRI.ArcGISExplorer.Mapping
{
	/// <summary>
	/// Rest of MapDisplaySettings: each setting is a named value of the display's native property
	/// set.
	/// </summary>
	public sealed partial class MapDisplaySettings
	{
		private object GetSetting(string name)
		{
			throw NativeHalf.NotAvailable();
		}

		private void SetSetting(string name, object value)
		{
			throw NativeHalf.NotAvailable();
		}
	}
}
