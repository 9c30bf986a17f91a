// Written from its callers.
namespace ESRI.ArcGIS.Editor
{
	public enum esriEditState
	{
		esriStateNotEditing = 0,
		esriStateEditing = 1,
		esriStateEditingUnfocused = 2
	}
}
