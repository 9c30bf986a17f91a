using InternalUseOnlyAttribute = ESRI.ArcGISExplorer.Internal.InternalUseOnlyAttribute;
namespace ESRI.ArcGISExplorer.Data
{

	/// <summary>
	/// Base class used by RangeDomain and CodedValueDomain classes.
	/// This class should never get constructed computationally. Instances of RangeDomain & CodedValueDomain
	/// are created by the Field Class via the Domain method.
	/// </summary>
	public partial class Domain : ESRI.ArcGISExplorer.Internal.IDisposableWrapper
	{
		private protected ESRI.ArcGISExplorer.Internal.WrapperCore6 _core;
		private unsafe global::esriGeoDatabase.IDomain* _pwFieldIDomain;
		protected DomainType _domainType;
		/// <summary>
		/// This constructor is protected to prevent computational construction. RangeDomains and CodedValueDomains
		/// are created by calling the Domain method from Field.
		/// </summary>
		protected Domain()
		{
						// Only here to make this method no longer a compiler generated constructor.
		}
		/// <summary>
		/// Construction runs before attaching so the environment, STA check and owning thread are
		/// in place before any pointer is stored.
		/// </summary>
		internal unsafe Domain(global::IUnknown* pUnk)
		{
			OnConstruction();
			SetIUnknown(pUnk);
		}

		/// <summary>
		/// Returns the native IUnknown pointer without performing certain checks. This
		/// API is intended for advanced developers looking to call the world or workspace
		/// interfaces directly. The returned IUnknown may change over time, so should not
		/// be cached between calls.
		/// </summary>
		internal unsafe global::IUnknown* GetIUnknown()
		{
			return _core._pwIUnknown(this);
		}

		internal unsafe void AttachNew(global::IUnknown* pUnk)
		{
			_core.AttachNew(this, pUnk);
		}

		internal unsafe void SetIUnknown(global::IUnknown* pUnk)
		{
			_core.SetIUnknown(this, pUnk);
		}

		/// <summary>
		/// Marks disposed only; the core's IUnknown is left as it is, so Attached can still read
		/// true afterwards.
		/// </summary>
		void ESRI.ArcGISExplorer.Internal.IDisposableWrapper.OnReleased()
		{
			_core.Disposed = true;
		}

		string ESRI.ArcGISExplorer.Internal.IDisposableWrapper.GetDescriptor()
		{
			return GetType().Name;
		}

		private string GetInfo()
		{
			return _core.GetInfo(this);
		}

		private protected void OnConstruction()
		{
			_core.OnConstruction(this);
		}

		private protected unsafe global::IUnknown* _pwIUnknown
		{
			get
			{
				return _core._pwIUnknown(this);
			}
		}

		private protected bool Attached
		{
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
			get
			{
				return _core.Attached;
			}
		}

		private protected void Guard()
		{
			_core.Guard(this);
		}

		/// <summary>
		/// Same as Guard: every public entry point goes through the full disposed, construct and
		/// thread checks.
		/// </summary>
		private protected void EntryPoint()
		{
			_core.Guard(this);
		}

		private protected void EntryPointLazy()
		{
			_core.EntryPointLazy(this);
		}

		private protected unsafe int CoCreate(global::_GUID* clsid)
		{
			return _core.CoCreate(this, clsid);
		}

		private protected void Verify(int hr)
		{
			_core.Verify(hr);
		}

		/// <summary>
		/// Returns the internal ref count of the underlying COM object.
		/// Note that this is used only for testing purposes, there should be no reason to call this
		/// in any other scenario.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[InternalUseOnly]
		public int GetRefCount()
		{
			return _core.GetRefCount();
		}

		/// <summary>
		/// Returns the internal COM object for this object.
		/// </summary>
		[InternalUseOnly]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual object InternalObject
		{
			get
			{
				return _core.GetInternalObject(this);
			}
		}

        /// <summary>
        /// Returns the internal IDomain from the native ArcGIS library
        /// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[InternalUseOnly]
        internal unsafe global::esriGeoDatabase.IDomain* GetIDomain()
        {
            return _pwIDomain;
        }

		public DomainType Type
		{
			get
			{
				return _domainType;
			}
		}

		/// <summary>
		/// Domains are only ever attached to an existing native object, so a lazy construction
		/// request means no domain is there.
		/// </summary>
		internal virtual void Construct()
		{
			throw new ExplorerException("Domain is null");
		}

		internal virtual void Destroy()
		{
		}
	}
}
