using System.Runtime.InteropServices;

namespace ESRI.Production.Reviewer.Desktop
{	
	/// <summary>
	/// The values are explicit, so keep the existing numbers when adding event types, because
	/// callers may store or pass them as integers.
	/// </summary>
	[GuidAttribute("11E99D76-4997-4193-9641-DF485AA81487")]
	public enum revOVEventType
	{
		revOVETFocusMapChanged = 0,
		revOVETViewRefreshed = 1,
		revOVETSpatialReferenceChanged = 2,
		revOVETCompleteReset = 3
	}

	[GuidAttribute("F2A51246-3149-442a-8799-4B7548387C70")]
	public interface IRevOverviewWindowDialog
	{
		void UpdateToReflectMap(revOVEventType eType);
	}
}
