namespace ESRI.ArcGIS.Desktop.Threading {
public sealed partial class WorkerThread
{
	/// <summary>
	/// Lets go of the native worker; the native pool owns and frees it.
	/// </summary>
	internal unsafe void Detach()
	{
		_nativePtr = null;
	}
}
} // namespace
