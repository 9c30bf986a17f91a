namespace ESRI.ArcGIS.Desktop.Framework
{
	public abstract partial class EditBox
	{
		/// <summary>
		/// The host asks for the current state; OnUpdate runs with _isUpdating set.
		/// </summary>
		internal void InternalOnUpdate()
		{
			_isUpdating = true;
			OnUpdate();
			_isUpdating = false;
		}
	}
}
