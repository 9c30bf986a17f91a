/*
 * Pointer arithmetic for reading structs from unmanaged arrays: ElementAt<T> moves index times the
 * marshalled size of T past ptr, then copies that struct out.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet
{
  internal static class IntPtrExtensions
  {
    #region IntPtr Helpers

    private static IntPtr Increment(this IntPtr ptr, int cbSize)
    {
      // Pointer width selects 64- or 32-bit addition.
      if (Marshal.SizeOf(typeof(IntPtr)) != 4) //64 bit
        return new IntPtr(ptr.ToInt64() + cbSize);

      //else assume 32 bit...

      return new IntPtr(ptr.ToInt32() + cbSize);
    }
    public static IntPtr Increment<T>(this IntPtr ptr)
    {
      return Increment(ptr, Marshal.SizeOf(typeof(T)));
    }

    public static T ElementAt<T>(this IntPtr ptr, int index) where T : struct
    {
      int cbStructSize = Marshal.SizeOf(typeof(T));
      // A 16-byte struct at index 3 starts 48 bytes past ptr.
      int offset = cbStructSize * index;
      IntPtr ptrStruct = Increment(ptr, offset);

      return (T)Marshal.PtrToStructure(ptrStruct, typeof(T));
    }

    #endregion IntPtr Helpers
  }
}
