namespace ESRI.ArcGISExplorer.Internal
{
/// <summary>The IKmlLayer interface provides access to the properties and methods for a single KML layer.
/// </summary>
internal unsafe partial class KmlLayerHandle : IDisposableWrapper
{
	/// <summary>
	/// Native interface pointer; null after OnReleased or before Assign.
	/// </summary>
	private esriGlobeCore.IKmlLayer* _ptr;
	private bool _disposed;

	void IDisposableWrapper.OnReleased()
	{
		_ptr = null;
		_disposed = true;
	}

	string IDisposableWrapper.GetDescriptor()
	{
		string descriptor = typeof(esriGlobeCore.IKmlLayer).Name;
		return descriptor;
	}

	/// <exclude />
	public KmlLayerHandle()
	{
		_ptr = null;
	}

	/// <exclude />
	public static implicit operator bool( KmlLayerHandle handle )
	{
		// A handle counts as true only when it exists and still holds a pointer.
		return (handle != null && handle._ptr != null);
	}

	/// <exclude />
	public KmlLayerHandle op_Assign( esriGlobeCore.IKmlLayer* _right )
	{
		Assign(_right);
		return this;
	}
}
}
