/*
 * Four handle classes each keep one raw COM interface pointer given to the constructor and return
 * it through GetPointer. Dispose() calls Dispose(true), which calls Release, and then suppresses
 * finalization.
 */
using System;

namespace msclr._detail
{
	internal partial class WmsLayerDescriptionHandle : IDisposable
	{
		/// <summary>
		/// The constructor only stores the pointer and calls no AddRef.
		/// </summary>
		private unsafe esriGISClient.IWMSLayerDescription* ptr;

		public unsafe WmsLayerDescriptionHandle(esriGISClient.IWMSLayerDescription* p)
		{
			ptr = p;
		}

		public unsafe esriGISClient.IWMSLayerDescription* GetPointer()
		{
			return ptr;
		}

		/// <summary>
		/// Release runs only when disposing is true; a false argument frees nothing.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				Release();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			// Suppressing finalization after Dispose(true) keeps the runtime from finalizing this
			// object later.
			GC.SuppressFinalize(this);
		}
	}

	internal partial class ImsServiceDescriptionHandle : IDisposable
	{
		/// <summary>
		/// Uses the same store, GetPointer and Dispose pattern as the WMS handle above, here for an
		/// IIMSServiceDescription pointer.
		/// </summary>
		private unsafe esriGISClient.IIMSServiceDescription* ptr;

		public unsafe ImsServiceDescriptionHandle(esriGISClient.IIMSServiceDescription* p)
		{
			ptr = p;
		}

		public unsafe esriGISClient.IIMSServiceDescription* GetPointer()
		{
			return ptr;
		}

		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				Release();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}

	internal partial class MapServerHandle : IDisposable
	{
		/// <summary>
		/// Uses the same pattern for an IMapServer pointer.
		/// </summary>
		private unsafe esriCarto.IMapServer* ptr;

		public unsafe MapServerHandle(esriCarto.IMapServer* p)
		{
			ptr = p;
		}

		public unsafe esriCarto.IMapServer* GetPointer()
		{
			return ptr;
		}

		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				Release();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}

	internal partial class SimpleRendererHandle : IDisposable
	{
		/// <summary>
		/// Uses the same pattern for an ISimpleRenderer pointer.
		/// </summary>
		private unsafe esriCarto.ISimpleRenderer* ptr;

		public unsafe SimpleRendererHandle(esriCarto.ISimpleRenderer* p)
		{
			ptr = p;
		}

		public unsafe esriCarto.ISimpleRenderer* GetPointer()
		{
			return ptr;
		}

		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				Release();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
