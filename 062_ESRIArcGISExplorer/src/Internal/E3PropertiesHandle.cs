
/*
 * Holds an unmanaged IE3Properties pointer, null at construction; the release callback nulls it
 * and marks the wrapper disposed.
 */
using esriE3;



namespace ESRI.ArcGISExplorer.Internal
{
	internal class E3PropertiesHandle : IDisposableWrapper
	{
		unsafe void IDisposableWrapper.OnReleased()
		{
			_ptr = null;
			_disposed = true;
		}

		/// <summary>
		/// Returns the interface's type name, identical for every instance.
		/// </summary>
		string IDisposableWrapper.GetDescriptor()
		{
			string name = typeof(IE3Properties).Name;

			return name;
		}

		public unsafe E3PropertiesHandle()
		{
			_ptr = null;
		}

		private unsafe IE3Properties* _ptr;
		private bool _disposed;
	}
}
