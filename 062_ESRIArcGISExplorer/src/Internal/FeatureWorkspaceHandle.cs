/*
 * Wraps one raw IFeatureWorkspace pointer for managed code. It starts empty, is filled through
 * op_Assign, and is emptied by the release callback. The Geodatabase constructor fills it with the
 * pointer it gets from its WorkspaceHandle.
 */
namespace ESRI.ArcGISExplorer.Internal
{
	/// <summary>
	/// A COM smart pointer class for the <see cref="esriGeoDatabase.IFeatureWorkspace"/> interface.
	/// </summary>
	/// <seealso cref="msclr.com.ptr" />
	internal partial class FeatureWorkspaceHandle: ESRI.ArcGISExplorer.Internal.IDisposableWrapper
	{
		private unsafe global::esriGeoDatabase.IFeatureWorkspace* _ptr;
		private bool _disposed;
	
		/// <summary>
		/// Zeroing the pointer here means op_LogicalNot reports the handle as empty from then on.
		/// </summary>
		unsafe void IDisposableWrapper.OnReleased()
		{
			_ptr = (global::esriGeoDatabase.IFeatureWorkspace*)0;
			_disposed = true;
		}
	
		string IDisposableWrapper.GetDescriptor()
		{
			return typeof(esriGeoDatabase.IFeatureWorkspace).Name;
		}
	
		public unsafe FeatureWorkspaceHandle()
		{
			this._ptr = (global::esriGeoDatabase.IFeatureWorkspace*)0;
		}
		[System.Runtime.CompilerServices.SpecialName]
		[return:System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public unsafe bool op_LogicalNot()
		{
			return (_ptr == (global::esriGeoDatabase.IFeatureWorkspace*)0);
		}

		/// <summary>
		/// Returning this lets the assignment be chained.
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		public unsafe FeatureWorkspaceHandle op_Assign(global::esriGeoDatabase.IFeatureWorkspace* _right)
		{
			Assign(_right);
			return this;
		}
	}
}
