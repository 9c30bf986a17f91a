namespace ESRI.ArcGIS.Desktop.Threading {
public sealed partial class ThreadPool
{
	/// <summary>
	/// Lets go of the native pool; the native threading services own and free it.
	/// </summary>
	internal unsafe void Detach()
	{
		_nativePtr = null;
	}
}
} // namespace
