/*
 * Wraps a native uploader interface pointer and a four-byte native value. OnReleased clears the
 * pointer and marks the wrapper disposed, and op_Assign hands a new pointer to Assign.
 * NativeValue's static helpers pass its copying and releasing to Module1.
 */
using System.Runtime.InteropServices;

using ESRI.ArcGISExplorer;

namespace ESRI.ArcGISExplorer.Internal
{
	internal partial class UploaderWrapper : IDisposableWrapper
	{
		private unsafe ArcGISFileHelperLib.IAGOLUploader* _ptr;
		private bool _disposed;

		/// <summary>
		/// Nulls the pointer and sets the disposed flag, so later code does not use the released
		/// pointer.
		/// </summary>
		unsafe void IDisposableWrapper.OnReleased()
		{
			_ptr = null;
			_disposed = true;
		}

		string IDisposableWrapper.GetDescriptor()
		{
			string descriptor = typeof(ArcGISFileHelperLib.IAGOLUploader).Name;
			return descriptor;
		}

		public unsafe UploaderWrapper()
		{
			_ptr = null;
		}

		/// <summary>
		/// Returns this, so assignments can be chained.
		/// </summary>
		public unsafe UploaderWrapper op_Assign(ArcGISFileHelperLib.IAGOLUploader* _right)
		{
			Assign(_right);
			UploaderWrapper result = this;
			return result;
		}
	}
}

/// <summary>
/// Size = 4 fixes the struct at four bytes even though it declares no fields.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct NativeValue
{
	public static unsafe void CopyFrom(NativeValue* target, NativeValue* source)
	{
		Module1.eqe(target, source);
	}

	public static unsafe void Release(NativeValue* value)
	{
		Module1.eqf(value);
	}
}
