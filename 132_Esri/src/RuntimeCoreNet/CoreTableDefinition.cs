/*
 * Wraps a native table definition: its name, its field list, editor-tracking field names and its
 * attachment flag. Fields are added one by one with AddField and read back as new
 * CoreFieldDefinition wrappers. After each native call, GC.KeepAlive keeps this wrapper reachable,
 * so its finalizer cannot free the handle while the call is still using it. String getters return
 * string.Empty for a null or empty buffer.
 */
using System;
using Esri.ArcGISRuntime;

namespace RuntimeCoreNet
{
  internal class CoreTableDefinition
  {
    /// <summary>
    /// Owned native handle that the finalizer disposes when it is non-zero.
    /// </summary>
    private IntPtr m_NativeCoreTableDefinition;

    //---------------------------------------------------------------------
    #region Constructor/Destructor

    internal CoreTableDefinition(IntPtr pNativeCoreTableDefinition)
    {
      m_NativeCoreTableDefinition = pNativeCoreTableDefinition;
    }

    internal CoreTableDefinition()
    {
      // Called before the native create, so the runtime environment is set up before the first
      // native table definition exists.
      ArcGISRuntimeEnvironment.Initialize();

      m_NativeCoreTableDefinition = IntPtr.Zero;
      var retval = CoreTableDefinitionNativeMethods.CoreTableDefinition_Create(out m_NativeCoreTableDefinition);
      Interop.HandleException(retval);
    }

    public IntPtr GetPtr()
    {
      return m_NativeCoreTableDefinition;
    }

    internal void AddField(CoreFieldDefinition definition)
    {
      // A null definition or one with a zero handle is skipped silently, with no native call and
      // no status check.
      var pNativeCoreFieldDefinition = definition != null ? definition.GetPtr() : IntPtr.Zero;
      if (pNativeCoreFieldDefinition != IntPtr.Zero)
      {
        var retval =
          CoreTableDefinitionNativeMethods.CoreTableDefinition_AddField(m_NativeCoreTableDefinition,
            pNativeCoreFieldDefinition);
        Interop.HandleException(retval);

        // Keeps both wrappers reachable until the native add returns; otherwise either finalizer
        // could dispose its handle mid-call, since only raw pointers are used above.
        GC.KeepAlive(definition);
        GC.KeepAlive(this);
      }
    }

    internal CoreFieldDefinition[] GetFields()
    {
        var buffer = new NativeByteBuffer();
        int count = 0;
        var retval = CoreTableDefinitionNativeMethods.CoreTableDefinition_GetFields(m_NativeCoreTableDefinition, out buffer, out count);
        Interop.HandleException(retval);
        GC.KeepAlive(this);

        // An empty buffer returns null, not an empty array, so callers must check for null.
        if (buffer.IsEmpty)
            return null;

        var reader = buffer.GetReader();
        // The count comes from native code and pointers are read in order, e.g. a count of 3 reads
        // three IntPtr values.
        var fields = new CoreFieldDefinition[count];
        for (var i = 0; i < count; i++)
            fields[i] = new CoreFieldDefinition(reader.ReadIntPtr());

        return fields;
    }

    internal void EnableEditorTracking(string creatorField, string creationTimeField, string editorField, string editorTimeField)
    {
      // The four names are passed in this order: creator, creation time, editor, edit time.
      var retval =
        CoreTableDefinitionNativeMethods.CoreTableDefinition_EnableEditorTracking(m_NativeCoreTableDefinition, creatorField,
          creationTimeField, editorField, editorTimeField);
      Interop.HandleException(retval);

      GC.KeepAlive(this);
    }

    /// <summary>
    /// Name .
    /// </summary>
    internal string Name
    {
      get
      {
        var buffer = new NativeByteBuffer();

        var retval =
          CoreTableDefinitionNativeMethods.CoreTableDefinition_GetName(m_NativeCoreTableDefinition, out buffer);
        Interop.HandleException(retval);
        GC.KeepAlive(this);

        // No name reads as string.Empty rather than null.
        if (buffer.Buffer == IntPtr.Zero || buffer.IsEmpty)
          return string.Empty;

        var reader = buffer.GetReader();
        return reader.ReadUTF8String();
      }
      set
      {
        // Sets the table name in one native call, followed by a status check and KeepAlive.
        var retval = CoreTableDefinitionNativeMethods.CoreTableDefinition_SetName(m_NativeCoreTableDefinition, value);
        Interop.HandleException(retval);
        GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// CreatorField name.
    /// </summary>
    internal string CreatorField
    {
      // CreatorField, EditorField, EditTimeField and CreationTimeField are read-only and share the
      // getter pattern used by Name.
      get
      {
        var buffer = new NativeByteBuffer();

        var retval =
          CoreTableDefinitionNativeMethods.CoreTableDefinition_GetCreatorField(m_NativeCoreTableDefinition, out buffer);
        Interop.HandleException(retval);
        GC.KeepAlive(this);

        if (buffer.Buffer == IntPtr.Zero || buffer.IsEmpty)
          return string.Empty;

        var reader = buffer.GetReader();
        return reader.ReadUTF8String();
      }
    }

    /// <summary>
    /// EditorField name.
    /// </summary>
    internal string EditorField
    {
      get
      {
        var buffer = new NativeByteBuffer();

        var retval =
          CoreTableDefinitionNativeMethods.CoreTableDefinition_GetEditorField(m_NativeCoreTableDefinition, out buffer);
        Interop.HandleException(retval);
        GC.KeepAlive(this);

        if (buffer.Buffer == IntPtr.Zero || buffer.IsEmpty)
          return string.Empty;

        var reader = buffer.GetReader();
        return reader.ReadUTF8String();
      }
    }

    /// <summary>
    /// EditTimeField name.
    /// </summary>
    internal string EditTimeField
    {
      get
      {
        var buffer = new NativeByteBuffer();

        var retval =
          CoreTableDefinitionNativeMethods.CoreTableDefinition_GetEditTimeField(m_NativeCoreTableDefinition, out buffer);
        Interop.HandleException(retval);
        GC.KeepAlive(this);

        if (buffer.Buffer == IntPtr.Zero || buffer.IsEmpty)
          return string.Empty;

        var reader = buffer.GetReader();
        return reader.ReadUTF8String();
      }
    }

    /// <summary>
    /// CreationTimeField name.
    /// </summary>
    internal string CreationTimeField
    {
      get
      {
        var buffer = new NativeByteBuffer();

        var retval =
          CoreTableDefinitionNativeMethods.CoreTableDefinition_GetCreationTimeField(m_NativeCoreTableDefinition,
            out buffer);
        Interop.HandleException(retval);
        GC.KeepAlive(this);

        if (buffer.Buffer == IntPtr.Zero || buffer.IsEmpty)
          return string.Empty;

        var reader = buffer.GetReader();
        return reader.ReadUTF8String();
      }
    }

    /// <summary>
    /// Indicates that attachments are enabled for the table definition
    /// </summary>
    internal bool IsAttachmentsEnabled
    {
      get
      {
        bool enabled = false;
        // The local starts as false, and the native call overwrites it through the out parameter.
        var retval = CoreTableDefinitionNativeMethods.CoreTableDefinition_GetIsAttachmentEnabled(m_NativeCoreTableDefinition, out enabled);
        Interop.HandleException(retval);
        GC.KeepAlive(this);
        return enabled;
      }
    }

    ~CoreTableDefinition()
    {
      // Frees only a non-zero handle, then zeroes it so it is never disposed twice.
      if (m_NativeCoreTableDefinition != IntPtr.Zero)
        CoreTableDefinitionNativeMethods.CoreTableDefinition_Dispose(m_NativeCoreTableDefinition);

      m_NativeCoreTableDefinition = IntPtr.Zero;
    }

    #endregion Constructor/Destructor
  }
}
