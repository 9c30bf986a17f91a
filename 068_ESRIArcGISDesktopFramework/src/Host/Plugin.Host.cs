using System;
using esriDADF;

namespace ESRI.ArcGIS.Desktop.Framework
{
	/// <summary>
	/// Rest of Plugin: joining the wrapper to its native component and taking it down again.
	/// </summary>
	public partial class Plugin
	{
		/// <summary>
		/// The component's ID as the host knows it; handed in by the host with the component.
		/// </summary>
		private string _id;

		public string ID
		{
			get { return _id; }
		}

		/// <summary>
		/// Wraps the native component and registers the wrapper, so later lookups of the same
		/// native pointer find this object.
		/// </summary>
		internal unsafe void Attach(IUnknown* pComp)
		{
			_nativePtr = pComp;
			WrapperMap.SetWrapper(pComp, this);
			OnAttach();
		}

		/// <summary>
		/// Lets go of the native component; the host owns it. A second call does nothing.
		/// </summary>
		internal unsafe void Detach()
		{
			if (_nativePtr != null)
			{
				OnDetach();
				_nativePtr = null;
				_nativeHook = null;
			}
		}

		internal unsafe IPluginHook* GetNativeHook()
		{
			return _nativeHook;
		}

		/// <summary>
		/// Called when the host destroys the component: the wrapper is disposed and let go of.
		/// </summary>
		internal virtual void InternalOnDestroy()
		{
			SetDisposed();
			ReleaseOnDestroy();
		}
	}
}
