/*
 * Holds one raw IWorkspaceDomains pointer. DomainCollection fills it from the pointer passed to
 * its internal constructor, while the parameterless constructor leaves it empty. op_Implicit and
 * op_LogicalNot report whether a pointer is held, and the release callback clears it.
 */
namespace ESRI.ArcGISExplorer.Internal
{
	/// <summary>
	/// A COM smart pointer class for the <see cref="esriGeoDatabase.IWorkspaceDomains"/> interface.
	/// </summary>
	/// <seealso cref="msclr.com.ptr" />
	internal partial class WorkspaceDomainsHandle: ESRI.ArcGISExplorer.Internal.IDisposableWrapper
	{
		private unsafe global::esriGeoDatabase.IWorkspaceDomains* _ptr;
		private bool _disposed;
	
		/// <summary>
		/// Zeroing the pointer makes op_LogicalNot return true and op_Implicit take its empty
		/// branch afterwards.
		/// </summary>
		unsafe void IDisposableWrapper.OnReleased()
		{
			_ptr = (global::esriGeoDatabase.IWorkspaceDomains*)0;
			_disposed = true;
		}
	
		string IDisposableWrapper.GetDescriptor()
		{
			return typeof(esriGeoDatabase.IWorkspaceDomains).Name;
		}
	
		/// <summary>
		/// This goes through Assign rather than setting _ptr directly, the same path op_Assign
		/// uses.
		/// </summary>
		public unsafe WorkspaceDomainsHandle(global::esriGeoDatabase.IWorkspaceDomains* p)
		{
			Assign(p);
		}
		public unsafe WorkspaceDomainsHandle()
		{
			this._ptr = (global::esriGeoDatabase.IWorkspaceDomains*)0;
		}
		
		#region Operators

		[System.Runtime.CompilerServices.SpecialName]
		public unsafe string op_Implicit()
		{
			return (_ptr != null ? msclr._detail_class._safe_true : msclr._detail_class._safe_false);
		}
		
		[System.Runtime.CompilerServices.SpecialName]
		[return:System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public unsafe bool op_LogicalNot()
		{
			return (_ptr == (global::esriGeoDatabase.IWorkspaceDomains*)0);
		}
		
		#endregion

		[System.Runtime.CompilerServices.SpecialName]
		public unsafe WorkspaceDomainsHandle op_Assign(global::esriGeoDatabase.IWorkspaceDomains* _right)
		{
			Assign(_right);
			return this;
		}
	}
}
