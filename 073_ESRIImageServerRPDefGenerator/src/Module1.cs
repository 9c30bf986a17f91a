using System;
using System.Runtime.InteropServices;

/// <summary>
/// This assembly's native helpers: raw memory blocks and the buffer values (handles to a value)
/// and pyramid maps built in them.
/// </summary>
internal static unsafe class Module1
{
	/// <summary>A zeroed block of the given size.</summary>
	internal static void* Allocate(uint size)
	{
		IntPtr block = Marshal.AllocHGlobal((int)size);
		for (uint i = 0; i < size; i++)
			((byte*)block)[i] = 0;
		return (void*)block;
	}

	internal static void @delete(void* block)
	{
		if (block != null)
			Marshal.FreeHGlobal((IntPtr)block);
	}

	/// <summary>Builds an empty buffer value (a copy of none) in the block and returns it.</summary>
	internal static std.NativeBufferValue* CloneHandle(std.NativeBufferValue* value)
	{
		value->Handle = IntPtr.Zero;
		return value;
	}

	/// <summary>The target gets a value of its own equal to the source's; its old value is released.</summary>
	internal static void AssignHandle(std.NativeBufferValue* target, std.NativeBufferValue* source)
	{
		if (target != source)
			target->Value = source->Value;
	}

	internal static void DisposeHandle(std.NativeBufferValue* value)
	{
		value->Value = null;
	}

	/// <summary>Builds an empty pyramid map in the block and returns it.</summary>
	internal static std.NativePyramidMap* ConstructPyramidMap(std.NativePyramidMap* map)
	{
		map->Items = IntPtr.Zero;
		return map;
	}
}
