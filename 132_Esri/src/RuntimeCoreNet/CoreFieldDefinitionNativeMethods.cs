/*
 * Declares the P/Invoke entry points into RuntimeCoreNETDesktop.dll that CoreFieldDefinition
 * calls, one per operation on a native field definition handle. Every function returns a one-byte
 * bool status, which callers hand to Interop.HandleException. Strings go in as UTF-16 (LPWStr),
 * while string results come back as NativeByteBuffer values that callers decode as UTF-8. Create
 * hands out a handle that stays valid until Dispose is called on it.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet
{
  /// <summary>
  /// CoreFieldDefinition native method prototypes.
  /// </summary>
  internal class CoreFieldDefinitionNativeMethods
  {
    /// <summary>
    /// Receives the new handle through the out pointer; the bool parameter is marshaled as one
    /// byte, and width is passed on unchanged.
    /// </summary>
    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool CoreFieldDefinition_Create(out IntPtr ppNativeCoreFieldDefinition,
      [MarshalAs(UnmanagedType.LPWStr)] string name, CoreFieldType type, [MarshalAs(UnmanagedType.U1)] bool isNullable, int width);

    /// <summary>
    /// The name is returned in a native byte buffer, not as a marshaled string, so the caller
    /// decodes it.
    /// </summary>
    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool CoreFieldDefinition_GetName(IntPtr pNativeCoreFieldDefinition, out NativeByteBuffer nameByteBuffer);

    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool CoreFieldDefinition_SetName(IntPtr pNativeCoreFieldDefinition,
      [MarshalAs(UnmanagedType.LPWStr)] string name);

    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool CoreFieldDefinition_GetAlias(IntPtr pNativeCoreFieldDefinition, out NativeByteBuffer aliasByteBuffer);

    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool CoreFieldDefinition_SetAlias(IntPtr pNativeCoreFieldDefinition,
      [MarshalAs(UnmanagedType.LPWStr)] string alias);

    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool CoreFieldDefinition_GetType(IntPtr pNativeCoreFieldDefinition, out CoreFieldType type);

    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool CoreFieldDefinition_SetType(IntPtr pNativeCoreFieldDefinition, CoreFieldType type);

    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool CoreFieldDefinition_GetLength(IntPtr pNativeCoreFieldDefinition, out int length);

    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool CoreFieldDefinition_SetLength(IntPtr pNativeCoreFieldDefinition, int length);

    /// <summary>
    /// The out flag is marshaled as a single byte, as is the nullable flag in the setter that
    /// follows.
    /// </summary>
    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool CoreFieldDefinition_GetNullable(IntPtr pNativeCoreFieldDefinition, [MarshalAs(UnmanagedType.U1)] out bool nullable);

    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool CoreFieldDefinition_SetNullable(IntPtr pNativeCoreFieldDefinition, [MarshalAs(UnmanagedType.U1)] bool nullable);

    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool CoreFieldDefinition_GetEditable(IntPtr pNativeCoreFieldDefinition, [MarshalAs(UnmanagedType.U1)] out bool editable);

    /// <summary>
    /// Takes no value, so a definition can only be switched to not editable.
    /// </summary>
    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool CoreFieldDefinition_SetNotEditable(IntPtr pNativeCoreFieldDefinition);

    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool CoreFieldDefinition_GetDomain(IntPtr pNativeCoreFieldDefinition, out NativeByteBuffer domainByteBuffer);

    /// <summary>
    /// Frees the native definition; CoreFieldDefinition calls it only from its finalizer and only
    /// for a non-zero handle.
    /// </summary>
    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool CoreFieldDefinition_Dispose(IntPtr pNativeCoreFieldDefinition);
  }
}
