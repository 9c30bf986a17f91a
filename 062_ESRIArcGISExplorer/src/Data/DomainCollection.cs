namespace ESRI.ArcGISExplorer.Data
{
	/// <summary>
	/// Represents a collection of workspace domains. This is collection is obtained by calling the GetAllDomains 
	/// method of a DefaultGeodatabase object.
	/// This object is enumerable so all collections of domains obtained must be cast as Domain subclasses 
	/// (RangedDomains or CodedValueDomains).
	/// For example:
	/// DomainCollection domainCollection = myGeoDatabase.GetAllDomains();
	/// if ( domainCollection != null)
	/// 	{
	/// 	foreach (RangeDomain rangeDomain in domainCollection) 
	/// 		{
	///			// Access RangeDomain Properties
	///		}
	/// 	}
	/// </summary>
	public partial class DomainCollection : System.Collections.Generic.IEnumerable<Domain>
	{
		/// <summary>
		/// The constructor replaces this default handle, so the field initializer's handle is only
		/// used through the private constructor.
		/// </summary>
		private readonly ESRI.ArcGISExplorer.Internal.WorkspaceDomainsHandle _ipWorkspaceDomains = new ESRI.ArcGISExplorer.Internal.WorkspaceDomainsHandle();
		private DomainCollection()
		{
						// Only here to make this method no longer a compiler generated constructor.
		}
		internal unsafe DomainCollection(global::esriGeoDatabase.IWorkspaceDomains* pDomains)
		{
			// The handle is assigned before OnConstruction, so Environment.Init and the STA check
			// run after the pointer is already held.
			_ipWorkspaceDomains = new ESRI.ArcGISExplorer.Internal.WorkspaceDomainsHandle(pDomains);
			OnConstruction();
		}
		private protected uint _threadId;
		private protected void OnConstruction()
		{
			_threadId = global::Module1.GetCurrentThreadId();
			ESRI.ArcGISExplorer.Internal.Environment.Init();
			ESRI.ArcGISExplorer.Internal.ComHelpers.CheckSTAThread();
		}

		private protected void EntryPoint()
		{
			if (global::Module1.GetCurrentThreadId() != _threadId)
			{
				// A zero thread id means OnConstruction never ran, which is reported separately
				// from a genuine wrong-thread call.
				if (_threadId == 0)
				{
					throw new InternalException("ThreadId is uninititialized, Check if the class been created with XO_CTOR");
				}
				ESRI.ArcGISExplorer.Internal.ComHelpers.ThrowThreadingExceptionForIllegalObjectAccess();
			}
		}

		private protected void BaseClassOnly()
		{

		}
		/// <summary> 
		/// Returns the non-generic IEnumerator for the current collection.
		/// </summary> 
		public virtual System.Collections.IEnumerator GetEnumeratorNonGeneric()
		{
			return GetEnumerator();
		}
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return this.GetEnumeratorNonGeneric();
		}
	}
}
