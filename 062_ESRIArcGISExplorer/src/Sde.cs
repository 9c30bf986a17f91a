/*
 * Declares three more four-byte native value types, NativeHandleOps8 to 10, with the same CopyFrom
 * and Destroy shape as NativeHandleOps1 to 7 but bound to their own NativeMethods entry points.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using ESRI.ArcGISExplorer.Internal;

/////////////////////////////////// NativeHandleOps8 ///////////////////////////////////
[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
internal struct NativeHandleOps8
{
	/// <summary>
	/// CopyFrom hands both struct addresses to native code; nothing is copied on the managed side.
	/// </summary>
	public static unsafe void CopyFrom(NativeHandleOps8* target, NativeHandleOps8* source)
	{
		NativeMethods.gvn(target, source);
	}

	public static unsafe void Destroy(NativeHandleOps8* target)
	{
		NativeMethods.guz(target);
	}
}

/////////////////////////////////// NativeHandleOps9 ///////////////////////////////////
[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
internal struct NativeHandleOps9
{
	/// <summary>
	/// Same forwarding pattern for NativeHandleOps9, with its own native routines.
	/// </summary>
	public static unsafe void CopyFrom(NativeHandleOps9* target, NativeHandleOps9* source)
	{
		NativeMethods.gwd(target, source);
	}

	public static unsafe void Destroy(NativeHandleOps9* target)
	{
		NativeMethods.gvv(target);
	}
}

/////////////////////////////////// NativeHandleOps10 ///////////////////////////////////
[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
internal struct NativeHandleOps10
{
	/// <summary>
	/// Same pattern for NativeHandleOps10, with its own native routines.
	/// </summary>
	public static unsafe void CopyFrom(NativeHandleOps10* target, NativeHandleOps10* source)
	{
		NativeMethods.gxq(target, source);
	}

	public static unsafe void Destroy(NativeHandleOps10* target)
	{
		NativeMethods.gxs(target);
	}
}
