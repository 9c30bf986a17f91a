/*
 * Holds one raw IWorkspace pointer for Geodatabase, which fills it through op_Assign and then
 * reads the feature workspace from it. The release callback zeroes the pointer and marks the
 * handle disposed.
 */
namespace ESRI.ArcGISExplorer.Internal
{
	/// <summary>
	/// A COM smart pointer class for the <see cref="esriGeoDatabase.IWorkspace"/> interface.
	/// </summary>
	/// <seealso cref="msclr.com.ptr" />
	internal partial class WorkspaceHandle: ESRI.ArcGISExplorer.Internal.IDisposableWrapper
	{
		private unsafe global::esriGeoDatabase.IWorkspace* _ptr;
		private bool _disposed;
	
		unsafe void IDisposableWrapper.OnReleased()
		{
			_ptr = (global::esriGeoDatabase.IWorkspace*)0;
			_disposed = true;
		}
	
		string IDisposableWrapper.GetDescriptor()
		{
			return typeof(esriGeoDatabase.IWorkspace).Name;
		}
	
		public unsafe WorkspaceHandle()
		{
			this._ptr = (global::esriGeoDatabase.IWorkspace*)0;
		}
		
		#region Operators

		[System.Runtime.CompilerServices.SpecialName]
		public unsafe string op_Implicit()
		{
			return (_ptr != null ? msclr._detail_class._safe_true : msclr._detail_class._safe_false);
		}
		
		#endregion
		/// <summary>
		/// Hands the held pointer, cast to IUnknown, and the caller's slot to Module1.imi.
		/// Geodatabase then assigns the slot to its FeatureWorkspaceHandle and releases its local
		/// copy.
		/// </summary>
		public unsafe void GetFeatureWorkspace(global::esriGeoDatabase.IFeatureWorkspace** other)
		{
			global::Module1.imi((global::IUnknown*)_ptr, other);
		}
		[System.Runtime.CompilerServices.SpecialName]
		public unsafe WorkspaceHandle op_Assign(global::esriGeoDatabase.IWorkspace* _right)
		{
			Assign(_right);
			return this;
		}
	}
}
