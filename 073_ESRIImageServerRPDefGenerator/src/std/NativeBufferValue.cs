using System;
using System.Runtime.InteropServices;

namespace std
{
	/// <summary>
	/// A value held through a handle, so that native blocks can carry it: empty when the handle is
	/// zero. Module1 builds, assigns and releases it.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	internal struct NativeBufferValue
	{
		internal IntPtr Handle;

		internal string Value
		{
			get { return (Handle == IntPtr.Zero) ? null : (string)GCHandle.FromIntPtr(Handle).Target; }
			set
			{
				if (Handle != IntPtr.Zero)
					GCHandle.FromIntPtr(Handle).Free();
				Handle = (value == null) ? IntPtr.Zero : GCHandle.ToIntPtr(GCHandle.Alloc(value));
			}
		}
	}
}
