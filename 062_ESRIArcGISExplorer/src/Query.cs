/*
 * Declares seven four-byte native value types with no managed fields, each exposing only static
 * CopyFrom and Destroy that forward the target and source addresses to a distinct NativeMethods
 * entry point. Callers work with these through pointers, so copying and teardown happen in native
 * code while managed code only passes addresses along.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using ESRI.ArcGISExplorer.Internal;

/////////////////////////////////// NativeHandleOps1 ///////////////////////////////////
[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
internal struct NativeHandleOps1
{
	/// <summary>
	/// The managed side does no copying itself; both addresses go straight to the native routine,
	/// target first and source second.
	/// </summary>
	public static unsafe void CopyFrom(NativeHandleOps1* target, NativeHandleOps1* source)
	{
		NativeMethods.gnl(target, source);
	}

	/// <summary>
	/// Destroy passes just the target address, leaving all cleanup to native code.
	/// </summary>
	public static unsafe void Destroy(NativeHandleOps1* target)
	{
		NativeMethods.gmi(target);
	}
}

/////////////////////////////////// NativeHandleOps2 ///////////////////////////////////
[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
internal struct NativeHandleOps2
{
	/// <summary>
	/// Same forwarding shape as NativeHandleOps1, bound to its own pair of native entry points.
	/// </summary>
	public static unsafe void CopyFrom(NativeHandleOps2* target, NativeHandleOps2* source)
	{
		NativeMethods.gpk(target, source);
	}

	public static unsafe void Destroy(NativeHandleOps2* target)
	{
		NativeMethods.gpl(target);
	}
}

/////////////////////////////////// NativeHandleOps3 ///////////////////////////////////
[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
internal struct NativeHandleOps3
{
	/// <summary>
	/// Same pattern again; only the native routines called differ.
	/// </summary>
	public static unsafe void CopyFrom(NativeHandleOps3* target, NativeHandleOps3* source)
	{
		NativeMethods.gtb(target, source);
	}

	public static unsafe void Destroy(NativeHandleOps3* target)
	{
		NativeMethods.gpo(target);
	}
}

/////////////////////////////////// NativeHandleOps4 ///////////////////////////////////
[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
internal struct NativeHandleOps4
{
	/// <summary>
	/// CopyFrom and Destroy here each use their own native routine.
	/// </summary>
	public static unsafe void CopyFrom(NativeHandleOps4* target, NativeHandleOps4* source)
	{
		NativeMethods.gtf(target, source);
	}

	public static unsafe void Destroy(NativeHandleOps4* target)
	{
		NativeMethods.gpq(target);
	}
}

/////////////////////////////////// NativeHandleOps5 ///////////////////////////////////
[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
internal struct NativeHandleOps5
{
	/// <summary>
	/// Same pattern, with its own native copy and destroy routines.
	/// </summary>
	public static unsafe void CopyFrom(NativeHandleOps5* target, NativeHandleOps5* source)
	{
		NativeMethods.gpw(target, source);
	}

	public static unsafe void Destroy(NativeHandleOps5* target)
	{
		NativeMethods.gpx(target);
	}
}

/////////////////////////////////// NativeHandleOps6 ///////////////////////////////////
[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
internal struct NativeHandleOps6
{
	/// <summary>
	/// Same forwarding shape with its own native entry points.
	/// </summary>
	public static unsafe void CopyFrom(NativeHandleOps6* target, NativeHandleOps6* source)
	{
		NativeMethods.gtn(target, source);
	}

	public static unsafe void Destroy(NativeHandleOps6* target)
	{
		NativeMethods.gqa(target);
	}
}

/////////////////////////////////// NativeHandleOps7 ///////////////////////////////////
[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
internal struct NativeHandleOps7
{
	/// <summary>
	/// Last of this group; it follows the same CopyFrom and Destroy shape.
	/// </summary>
	public static unsafe void CopyFrom(NativeHandleOps7* target, NativeHandleOps7* source)
	{
		NativeMethods.gqe(target, source);
	}

	public static unsafe void Destroy(NativeHandleOps7* target)
	{
		NativeMethods.gqf(target);
	}
}
