/*
 * Holds a raw server-connection interface pointer; op_Assign passes the new pointer to Assign and
 * returns the same handle, and release nulls the pointer and sets the disposed flag.
 */
using ESRI.ArcGISExplorer.Internal;
using System.Runtime.CompilerServices;

namespace ESRI.ArcGISExplorer.Internal
{
	internal partial class ServerConnectionHandle : IDisposableWrapper
	{
		// Methods
		unsafe void IDisposableWrapper.OnReleased()
		{
			this._ptr = null;
			this._disposed = true;
		}
 
		string IDisposableWrapper.GetDescriptor()
		{
 
			string descriptor = typeof(esriGISClient.IAGSServerConnection).Name;
 
			return descriptor;
		}
 
		public unsafe ServerConnectionHandle()
		{
			// A new handle holds no pointer until op_Assign is called.
			this._ptr = null;
		}
 
		[SpecialName]
		public unsafe ServerConnectionHandle op_Assign(esriGISClient.IAGSServerConnection* _right)
		{
			Assign(_right);
 
			ServerConnectionHandle result = this;
 
			return result;
		}
 
		// Fields
		private unsafe esriGISClient.IAGSServerConnection* _ptr;
		private bool _disposed;
	}
}
