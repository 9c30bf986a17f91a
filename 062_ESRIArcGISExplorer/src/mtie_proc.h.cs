/*
 * Declares six four-byte native value types that declare no fields. Each one only forwards copying
 * and destruction to its own pair of Module1 routines. Callers pass raw pointers: CopyNative takes
 * a target and a source, and DestroyNative takes the value to tear down.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.VisualC;

/// <summary>
/// Size 4 with no declared fields, so managed code sees only the type's size; its bytes are reached
/// through the pointers passed to Module1.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
internal struct NativeValue1
{
	[SpecialName]
	public unsafe static void CopyNative(NativeValue1* target, NativeValue1* source)
	{
		Module1.jya(target, source);
	}

	[SpecialName]
	public unsafe static void DestroyNative(NativeValue1* target)
	{
		Module1.jyb(target);
	}
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass, DebugInfoInPDB, MiscellaneousBits(64)]
internal struct NativeValue2
{
	[SpecialName]
	public unsafe static void CopyNative(NativeValue2* target, NativeValue2* source)
	{
		Module1.llh(target, source);
	}

	[SpecialName]
	public unsafe static void DestroyNative(NativeValue2* target)
	{
		Module1.jyd(target);
	}
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass, DebugInfoInPDB, MiscellaneousBits(64)]
internal struct NativeValue3
{
	[SpecialName]
	public unsafe static void CopyNative(NativeValue3* target, NativeValue3* source)
	{
		Module1.lld(target, source);
	}

	[SpecialName]
	public unsafe static void DestroyNative(NativeValue3* target)
	{
		Module1.jym(target);
	}
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
internal struct NativeValue4
{
	[SpecialName]
	public unsafe static void CopyNative(NativeValue4* target, NativeValue4* source)
	{
		Module1.jyo(target, source);
	}

	[SpecialName]
	public unsafe static void DestroyNative(NativeValue4* target)
	{
		Module1.jyp(target);
	}
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
internal struct NativeValue5
{
	[SpecialName]
	public unsafe static void CopyNative(NativeValue5* target, NativeValue5* source)
	{
		Module1.jyt(target, source);
	}

	[SpecialName]
	public unsafe static void DestroyNative(NativeValue5* target)
	{
		Module1.jyu(target);
	}
}
[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
internal struct NativeValue6
{
	[SpecialName]
	public unsafe static void CopyNative(NativeValue6* target, NativeValue6* source)
	{
		Module1.nan(target, source);
	}

	[SpecialName]
	public unsafe static void DestroyNative(NativeValue6* target)
	{
		Module1.jyx(target);
	}
}
