/*
 * Wraps a native map-control pointer whose bool operators report whether it is set. Releasing
 * through the wrapper interface nulls the pointer and marks the handle disposed.
 */
namespace ESRI.ArcGISExplorer.Internal
{
	internal partial class MapControlHandle : IDisposableWrapper
	{
		private unsafe esriE3.IE3MapControl* _ptr;
		private bool _disposed;

		unsafe void IDisposableWrapper.OnReleased()
		{
			_ptr = null;
			_disposed = true;
		}

		string IDisposableWrapper.GetDescriptor()
		{
			return typeof(esriE3.IE3MapControl).Name;
		}

		public unsafe MapControlHandle()
		{
			_ptr = null;
		}

		/// <summary>
		/// Both operators test only the pointer, so a handle released through OnReleased converts
		/// to false.
		/// </summary>
		public static unsafe implicit operator bool(MapControlHandle handle)
		{
			return handle._ptr != null;
		}

		public unsafe MapControlHandle AssignFrom(esriE3.IE3MapControl* right)
		{
			Assign(right);
			return this;
		}

		public static unsafe bool operator !(MapControlHandle handle)
		{
			return handle._ptr == null;
		}
	}
}
