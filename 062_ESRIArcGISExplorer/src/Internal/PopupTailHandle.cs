namespace ESRI.ArcGISExplorer.Internal
{
/// <summary>The IE3PopupTail interface provides a set of methods and properties that you can
///  use to access and manipulate the pop-up tail on a <see cref="Pushpin"/>.
/// </summary>
/// <remarks>The <see cref="Pushpin"/> and
/// <see cref="PictureNote"/> Note classes contains a pop-up tail.
/// The IE3PopupTail interface comprises the editable properties that you will
/// want to manipulate for any pop-up tail.  You will not need to create a new
/// pop-up tail as one already exists with each Note.  If the Note does not
/// already have a pop-up tail, none can be created by any method or property.</remarks>
internal unsafe partial class PopupTailHandle : IDisposableWrapper
{
	/// <summary>
	/// Native pop-up tail pointer; cleared and marked disposed when released.
	/// </summary>
	private esriE3.IE3PopupTail* _ptr;
	private bool _disposed;

	void IDisposableWrapper.OnReleased()
	{
		_ptr = null;
		_disposed = true;
	}

	string IDisposableWrapper.GetDescriptor()
	{
		string descriptor = typeof(esriE3.IE3PopupTail).Name;
		return descriptor;
	}

	/// <exclude />
	public PopupTailHandle()
	{
		_ptr = null;
	}
}
}
