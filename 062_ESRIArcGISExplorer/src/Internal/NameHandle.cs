/*
 * Holds a raw IName pointer that op_Assign sets and release clears, marking the handle disposed;
 * its descriptor is the string IName.
 */
using ESRI.ArcGISExplorer.Internal;
using System.Runtime.CompilerServices;

namespace ESRI.ArcGISExplorer.Internal
{
	internal partial class NameHandle : IDisposableWrapper
	{
		// Methods
		unsafe void IDisposableWrapper.OnReleased()
		{
			this._ptr = null;
			this._disposed = true;
		}
 
		string IDisposableWrapper.GetDescriptor()
		{
 
			string descriptor = typeof(IName).Name;
 
			return descriptor;
		}
 
		public unsafe NameHandle()
		{
			this._ptr = null;
		}
 
		[SpecialName]
		public unsafe NameHandle op_Assign(IName* _right)
		{
			// Returning this lets the assignment result be used directly.
			Assign(_right);
 
			NameHandle result = this;
 
			return result;
		}
 
		// Fields
		private unsafe IName* _ptr;
		private bool _disposed;
	}
}
