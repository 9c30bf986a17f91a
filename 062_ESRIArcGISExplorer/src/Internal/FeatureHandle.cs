namespace ESRI.ArcGISExplorer.Internal
{
/// <summary>The IFeature interface provides access to the methods and properties for a
/// generic feature.</summary>
/// <remarks>an IFeature interface should not be used directly from the SDK
/// nor should it be required by addins, this interface is used internally by
/// <see cref="FeatureLayer"/> and other objects that operate on ArcGIS geodatabase feature
/// classes.</remarks>
internal unsafe partial class FeatureHandle : IDisposableWrapper
{
	/// <summary>
	/// Native feature pointer; null until assigned and after release.
	/// </summary>
	private esriGeoDatabase.IFeature* _ptr;
	private bool _disposed;

	void IDisposableWrapper.OnReleased()
	{
		_ptr = null;
		_disposed = true;
	}

	string IDisposableWrapper.GetDescriptor()
	{
		string descriptor = typeof(esriGeoDatabase.IFeature).Name;
		return descriptor;
	}

	/// <exclude />
	public FeatureHandle()
	{
		_ptr = null;
	}

	/// <exclude />
	public static implicit operator bool( FeatureHandle handle )
	{
		return (handle != null && handle._ptr != null);
	}

	/// <exclude />
	public static bool operator !( FeatureHandle handle )
	{
		// The exact inverse of the bool conversion, so a null handle also counts as empty.
		return (handle == null || handle._ptr == null);
	}

	/// <exclude />
	public FeatureHandle op_Assign( esriGeoDatabase.IFeature* _right )
	{
		// Returns this handle so an assignment can be chained or tested in place.
		Assign(_right);
		return this;
	}
}
}
