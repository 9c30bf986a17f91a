/*
 * Builds a tree of catalog entries from native service descriptions and ties each object to the
 * thread that created it. OnConstruction records that thread's ID, sets up the environment and
 * checks for an STA thread, and each constructor must call it first. The ChildServices and
 * Services getters call EntryPoint, which rejects calls from any other thread. A WMS layer
 * description is walked recursively: every child layer becomes a child ServerCatalogService before
 * the parent stores its own pointer.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using ESRI.ArcGISExplorer.Internal;

namespace ESRI.ArcGISExplorer.Mapping
{
	[EditorBrowsable(EditorBrowsableState.Never)]
	[InternalUseOnly]
	public sealed partial class ServerCatalogService
	{
		/// <summary>
		/// Stays 0 until OnConstruction runs, and EntryPoint treats 0 as never constructed.
		/// </summary>
		private uint _threadId;
		private Collection<ServerCatalogService> _childServices;
		private readonly ServiceDescriptionHandle _iImsServiceDesc = new ServiceDescriptionHandle();
		private readonly WmsLayerDescriptionWrapper _iWmsLayerDesc = new WmsLayerDescriptionWrapper();

		private void OnConstruction()
		{
			_threadId = ThreadNativeMethods.GetCurrentThreadId();
			Internal.Environment.Init();
			ComHelpers.CheckSTAThread();
		}

		private void EntryPoint()
		{
			if (ThreadNativeMethods.GetCurrentThreadId() != _threadId)
			{
				// A zero ID means OnConstruction never ran, so this case raises an internal error
				// instead of a threading error.
				if (_threadId == 0u)
				{
					throw new InternalException("ThreadId is uninititialized, Check if the class been created with XO_CTOR");
				}
				ComHelpers.ThrowThreadingExceptionForIllegalObjectAccess();
			}
		}

		internal unsafe ServerCatalogService(esriGISClient.IWMSLayerDescription* pWmsLayerDesc)
		{
			OnConstruction(); // must be first call
			// Runs after OnConstruction so that the thread ID and environment are set before any
			// children are built.
			Init(pWmsLayerDesc);
		}

		internal unsafe ServerCatalogService(esriGISClient.IIMSServiceDescription* pImsServiceDesc)
		{
			OnConstruction(); // must be first call
			Init(pImsServiceDesc);
		}

		private void Init()
		{
			_childServices = new Collection<ServerCatalogService>();
		}

		private unsafe void Init(esriGISClient.IIMSServiceDescription* pImsServiceDesc)
		{
			// Creates the empty child list; the IMS path adds no children, so ChildServices is
			// empty for it.
			Init();
			_iImsServiceDesc.Assign(pImsServiceDesc);
		}

		private unsafe void Init(esriGISClient.IWMSLayerDescription* pWmsLayerDesc)
		{
			Init();

			// get the list of children
			esriGISClient.IEnumWMSLayer* pEnumWMSLayer = null;
			// hr >= 0 is the COM success test; a failed call or a null enumerator leaves the child
			// list empty, but the pointer is still stored.
			int hr = pWmsLayerDesc->get_Layers(&pEnumWMSLayer);
			if (hr >= 0 && pEnumWMSLayer != null)
			{
				esriGISClient.IWMSLayerDescription* pChildDesc = null;
				// Next returns 0 (S_OK) while items remain; the loop stops on any other result or
				// on a null child.
				while (pEnumWMSLayer->Next(&pChildDesc) == 0 && pChildDesc != null)
				{
					// Recursion: building the child walks that child's own layers, so the whole
					// nested tree is built depth first before this constructor returns.
					ServerCatalogService pService = new ServerCatalogService(pChildDesc);
					_childServices.Add(pService);

					// Releases the reference that Next handed out, after the child object has been
					// built from it.
					pChildDesc->Release();
				}

				pEnumWMSLayer->Release();
			}

			_iWmsLayerDesc.Assign(pWmsLayerDesc);
		}

		public override string ToString()
		{
			return Name;
		}

		public ReadOnlyCollection<ServerCatalogService> ChildServices
		{
			get
			{
				EntryPoint();
				// Wraps the live list without copying it, so later changes to _childServices show
				// through the view.
				return new ReadOnlyCollection<ServerCatalogService>(_childServices);
			}
		}
	}

	/////////////////////////////////////////////////////////////////////////////////////

	[InternalUseOnly]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public sealed partial class ServerCatalog
	{
		private uint _threadId;
		private Collection<ServerCatalogService> _services;

		private void OnConstruction()
		{
			_threadId = ThreadNativeMethods.GetCurrentThreadId();
			Internal.Environment.Init();
			ComHelpers.CheckSTAThread();
		}

		private void EntryPoint()
		{
			if (ThreadNativeMethods.GetCurrentThreadId() != _threadId)
			{
				if (_threadId == 0u)
				{
					throw new InternalException("ThreadId is uninititialized, Check if the class been created with XO_CTOR");
				}
				ComHelpers.ThrowThreadingExceptionForIllegalObjectAccess();
			}
		}

		public ServerCatalog()
		{
			OnConstruction(); // must be first call
			// The catalog starts with an empty service list.
			_services = new Collection<ServerCatalogService>();
		}

		public ReadOnlyCollection<ServerCatalogService> Services
		{
			get
			{
				EntryPoint();
				return new ReadOnlyCollection<ServerCatalogService>(_services);
			}
		}
	}
}
