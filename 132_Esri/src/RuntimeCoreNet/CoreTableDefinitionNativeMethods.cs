/*
 * Declares P/Invoke entry points for a native table definition object that is held as an opaque
 * IntPtr. The handle returned by CoreTableDefinition_Create is the first argument of every other
 * call here, and CoreTableDefinition_Dispose takes it at the end. Every function reports success
 * through its bool return value, while data comes back through out parameters, mostly as a
 * NativeByteBuffer.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet
{
  internal class CoreTableDefinitionNativeMethods
  {
    #region table definition

    /// <summary>
    /// Return values are marshaled as one-byte booleans (I1) because default bool marshaling
    /// expects a four-byte Win32 BOOL, and a width mismatch would misread the native result.
    /// </summary>
    [DllImport(DllNames.dll, EntryPoint = "CoreTableDefinition_Create")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool CoreTableDefinition_Create(out IntPtr pNativeCoreTableDefinition);

    [DllImport(DllNames.dll, EntryPoint = "CoreTableDefinition_AddField")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool CoreTableDefinition_AddField(IntPtr pNativeCoreTableDefinition, IntPtr pNativeCoreFieldDefinition);

    /// <summary>
    /// The field name crosses as a null-terminated UTF-16 string (LPWStr). The matching field comes
    /// back encoded in a NativeByteBuffer rather than as a handle.
    /// </summary>
    [DllImport(DllNames.dll, EntryPoint = "CoreTableDefinition_GetField")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool CoreTableDefinition_GetField(IntPtr pNativeCoreTableDefinition, [MarshalAs(UnmanagedType.LPWStr)] string fieldName, out NativeByteBuffer fieldByteBuffer);

    [DllImport(DllNames.dll, EntryPoint = "CoreTableDefinition_GetName")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool CoreTableDefinition_GetName(IntPtr pNativeCoreTableDefinition, out NativeByteBuffer nameByteBuffer);

    [DllImport(DllNames.dll, EntryPoint = "CoreTableDefinition_SetName")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool CoreTableDefinition_SetName(IntPtr pNativeCoreTableDefinition, [MarshalAs(UnmanagedType.LPWStr)] string name);

    [DllImport(DllNames.dll, EntryPoint = "CoreTableDefinition_GetCreatorField")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool CoreTableDefinition_GetCreatorField(IntPtr pNativeCoreTableDefinition, out NativeByteBuffer fieldByteBuffer);

    [DllImport(DllNames.dll, EntryPoint = "CoreTableDefinition_GetEditorField")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool CoreTableDefinition_GetEditorField(IntPtr pNativeCoreTableDefinition, out NativeByteBuffer fieldByteBuffer);

    [DllImport(DllNames.dll, EntryPoint = "CoreTableDefinition_GetEditTimeField")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool CoreTableDefinition_GetEditTimeField(IntPtr pNativeCoreTableDefinition, out NativeByteBuffer fieldByteBuffer);

    [DllImport(DllNames.dll, EntryPoint = "CoreTableDefinition_GetCreationTimeField")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool CoreTableDefinition_GetCreationTimeField(IntPtr pNativeCoreTableDefinition, out NativeByteBuffer fieldByteBuffer);

    /// <summary>
    /// The out flag is also marshaled as a single byte (U1), so the native side writes one byte
    /// instead of a four-byte BOOL.
    /// </summary>
    [DllImport(DllNames.dll, EntryPoint = "CoreTableDefinition_GetIsAttachmentEnabled")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool CoreTableDefinition_GetIsAttachmentEnabled(IntPtr pNativeCoreTableDefinition, [MarshalAs(UnmanagedType.U1)] out bool isAttachmentEnabled);

    /// <summary>
    /// Unlike the single-field getters, this one returns an int fieldsLength alongside the buffer.
    /// </summary>
    [DllImport(DllNames.dll, EntryPoint = "CoreTableDefinition_GetFields")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool CoreTableDefinition_GetFields(IntPtr pNativeCoreTableDefinition, out NativeByteBuffer fieldsByteBuffer, out int fieldsLength);

    [DllImport(DllNames.dll, EntryPoint = "CoreTableDefinition_Dispose")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool CoreTableDefinition_Dispose(IntPtr pNativeCoreTableDefinition);

    /// <summary>
    /// The four names are positional: creator, creation time, editor, then editor time. Passing
    /// them in another order would assign the wrong columns to each role.
    /// </summary>
    [DllImport(DllNames.dll, EntryPoint = "CoreTableDefinition_EnableEditorTracking")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool CoreTableDefinition_EnableEditorTracking(IntPtr pNativeCoreTableDefinition,
    [MarshalAs(UnmanagedType.LPWStr)]string creatorField,
    [MarshalAs(UnmanagedType.LPWStr)]string creationTimeField,
     [MarshalAs(UnmanagedType.LPWStr)]string editorField,
     [MarshalAs(UnmanagedType.LPWStr)]string editorTimeField);
    #endregion
  }
}
