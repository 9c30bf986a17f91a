namespace ESRI.ArcGISExplorer.Internal
{
/// <summary>The IE3MapControlInternals interface is used internally by the Explorer software,
/// it should not be used by third parties.</summary>
/// <remarks>This interface is used by <see cref="Guider"/>.</remarks>
internal unsafe partial class MapControlHandle2 : IDisposableWrapper
{
	/// <summary>
	/// Native map control pointer; null after OnReleased.
	/// </summary>
	private esriE3.IE3MapControlInternals* _ptr;
	private bool _disposed;

	void IDisposableWrapper.OnReleased()
	{
		_ptr = null;
		_disposed = true;
	}

	string IDisposableWrapper.GetDescriptor()
	{
		string descriptor = typeof(esriE3.IE3MapControlInternals).Name;
		return descriptor;
	}

	/// <exclude />
	public MapControlHandle2()
	{
		_ptr = null;
	}

	/// <exclude />
	public static implicit operator bool( MapControlHandle2 handle )
	{
		// True only for a non-null handle holding a live pointer.
		return (handle != null && handle._ptr != null);
	}

	/// <exclude />
	public MapControlHandle2 op_Assign( esriE3.IE3MapControlInternals* _right )
	{
		Assign(_right);
		return this;
	}
}
}
