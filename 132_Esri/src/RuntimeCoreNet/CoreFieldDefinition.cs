/*
 * Wraps one native field definition (a column's name, alias, type, length, nullability,
 * editability and domain) behind a handle that this object owns. Each property getter or setter
 * makes one native call and passes its status to Interop.HandleException. String values come back
 * in a NativeByteBuffer that is decoded as UTF-8, and a null or empty buffer becomes an empty
 * string. The field type is exposed as a display string by mapping it to and from CoreFieldType.
 * The finalizer frees the native object once the wrapper is collected.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet
{
  // It is a non-visible metadata for defining a field generally used in defining a table.
  internal class CoreFieldDefinition
  {
    /// <summary>
    /// Native handle behind every property call; IntPtr.Zero means nothing is owned, and the
    /// finalizer disposes any non-zero value.
    /// </summary>
    private IntPtr m_NativeCoreFieldDefinition;

    //---------------------------------------------------------------------
    #region Constructor/Destructor

    internal CoreFieldDefinition(IntPtr pNativeCoreFieldDefinition)
    {
      // Adopts an existing native pointer, so the finalizer will dispose it; the same pointer must
      // not also be disposed by another owner.
      m_NativeCoreFieldDefinition = pNativeCoreFieldDefinition;
    }

    internal CoreFieldDefinition(string name, CoreFieldType type, bool isNullable, int width)
    {
      // Cleared first; the out parameter of the create call then receives the new native handle.
      m_NativeCoreFieldDefinition = IntPtr.Zero;

      var retval = CoreFieldDefinitionNativeMethods.CoreFieldDefinition_Create(out m_NativeCoreFieldDefinition, name, type,
                                                                               isNullable, width);
      // Runs before the object is used, so a failed create reaches Interop.HandleException at
      // once.
      Interop.HandleException(retval);
    }

    /// <summary>
    /// Exposes the raw handle for other native calls such as CoreTableDefinition.AddField; it is
    /// valid only while this wrapper has not been finalized.
    /// </summary>
    public IntPtr GetPtr()
    {
      return m_NativeCoreFieldDefinition;
    }

    ~CoreFieldDefinition()
    {
      // The zero check lets a wrapper around a null pointer finalize without calling native
      // dispose, and zeroing afterwards keeps a second pass from freeing it again.
      if (m_NativeCoreFieldDefinition != IntPtr.Zero)
        CoreFieldDefinitionNativeMethods.CoreFieldDefinition_Dispose(m_NativeCoreFieldDefinition);

      m_NativeCoreFieldDefinition = IntPtr.Zero;
    }

    #endregion Constructor/Destructor

    // The field name.
    internal string Name
    {
      get
      {
        NativeByteBuffer buffer = new NativeByteBuffer();

        var retval = CoreFieldDefinitionNativeMethods.CoreFieldDefinition_GetName(m_NativeCoreFieldDefinition, out buffer);
        Interop.HandleException(retval);

        // A null buffer pointer or an empty buffer yields string.Empty rather than null; otherwise
        // the bytes are read as UTF-8.
        if (buffer.Buffer == IntPtr.Zero || buffer.IsEmpty)
          return string.Empty;

        var reader = buffer.GetReader();
        return reader.ReadUTF8String();
      }
      set
      {
        // The new name goes to native code marshaled as a UTF-16 string.
        var retval = CoreFieldDefinitionNativeMethods.CoreFieldDefinition_SetName(m_NativeCoreFieldDefinition, value);
        Interop.HandleException(retval);
      }
    }

    /// <summary>
    /// The alias.
    /// </summary>
    internal string Alias
    {
      get
      {
        var aliasBuffer = new NativeByteBuffer();

        var retval =
          CoreFieldDefinitionNativeMethods.CoreFieldDefinition_GetAlias(m_NativeCoreFieldDefinition, out aliasBuffer);
        Interop.HandleException(retval);

        // Same empty-to-string.Empty rule as Name.
        if (aliasBuffer.Buffer == IntPtr.Zero || aliasBuffer.IsEmpty)
          return string.Empty;

        var reader = aliasBuffer.GetReader();
        return reader.ReadUTF8String();
      }
      set
      {
        var retval = CoreFieldDefinitionNativeMethods.CoreFieldDefinition_SetAlias(m_NativeCoreFieldDefinition, value);
        Interop.HandleException(retval);
      }
    }

    /// <summary>
    /// Maps the native enum to a display name, e.g. Int32 gives "Integer", Text gives "String" and
    /// Oid gives "ObjectID"; Unknown and any unlisted value give "Unknown".
    /// </summary>
    private static string CoreFieldTypeToString(CoreFieldType fieldType)
    {
      switch (fieldType)
      {
        case CoreFieldType.Int16:
          return "Short";
        case CoreFieldType.Int32:
          return "Integer";
        case CoreFieldType.Int64:
          return "Long";
        case CoreFieldType.Guid:
          return "Guid";
        case CoreFieldType.Float32:
          return "Float";
        case CoreFieldType.Float64:
          return "Double";
        case CoreFieldType.Date:
          return "Date";
        case CoreFieldType.Text:
          return "String";
        case CoreFieldType.Oid:
          return "ObjectID";
        case CoreFieldType.GlobalID:
          return "GlobalID";
        case CoreFieldType.Blob:
          return "Blob";
        case CoreFieldType.Geometry:
          return "Geometry";
        case CoreFieldType.Raster:
          return "Raster";
        case CoreFieldType.Xml:
          return "XML";
        default:
          return "Unknown";
      }
    }

    /// <summary>
    /// Inverse of CoreFieldTypeToString, using exact, case-sensitive matches: "Integer" gives
    /// Int32, but "integer" falls to the default and gives Unknown.
    /// </summary>
    private static CoreFieldType StringToCoreFieldType(string fieldType)
    {
      if (string.IsNullOrEmpty(fieldType))
        return CoreFieldType.Unknown;

      switch (fieldType)
      {
        case "Short":
          return CoreFieldType.Int16;
        case "Integer":
          return CoreFieldType.Int32;
        case "Long":
          return CoreFieldType.Int64;
        case "Guid":
          return CoreFieldType.Guid;
        case "Float":
          return CoreFieldType.Float32;
        case "Double":
          return CoreFieldType.Float64;
        case "Date":
          return CoreFieldType.Date;
        case "String":
          return CoreFieldType.Text;
        case "ObjectID":
          return CoreFieldType.Oid;
        case "GlobalID":
          return CoreFieldType.GlobalID;
        case "Blob":
          return CoreFieldType.Blob;
        case "Geometry":
          return CoreFieldType.Geometry;
        case "Raster":
          return CoreFieldType.Raster;
        case "XML":
          return CoreFieldType.Xml;
        default:
          return CoreFieldType.Unknown;
      }
    }

    /// <summary>
    /// Type.
    /// </summary>
    internal string Type
    {
      get
      {
        CoreFieldType fieldType;

        var retval = CoreFieldDefinitionNativeMethods.CoreFieldDefinition_GetType(m_NativeCoreFieldDefinition, out fieldType);
        Interop.HandleException(retval);

        return CoreFieldTypeToString(fieldType);
      }
      set
      {
        // An unrecognised string is not rejected; it is converted to Unknown and that value is
        // sent to native code.
        var type = StringToCoreFieldType(value);
        var retval = CoreFieldDefinitionNativeMethods.CoreFieldDefinition_SetType(m_NativeCoreFieldDefinition, type);
        Interop.HandleException(retval);
      }
    }

    /// <summary>
    /// The length.
    /// </summary>
    internal int Length
    {
      get
      {
        // Reads the field length from native code as an int.
        int length;
        var retval = CoreFieldDefinitionNativeMethods.CoreFieldDefinition_GetLength(m_NativeCoreFieldDefinition, out length);
        Interop.HandleException(retval);

        return length;
      }
      set
      {
        var retval = CoreFieldDefinitionNativeMethods.CoreFieldDefinition_SetLength(m_NativeCoreFieldDefinition, value);
        Interop.HandleException(retval);
      }
    }

    /// <summary>
    /// The nullable flag.
    /// </summary>
    internal bool Nullable
    {
      get
      {
        bool nullable;
        var retval = CoreFieldDefinitionNativeMethods.CoreFieldDefinition_GetNullable(m_NativeCoreFieldDefinition, out nullable);
        Interop.HandleException(retval);

        return nullable;
      }
      set
      {
        var retval = CoreFieldDefinitionNativeMethods.CoreFieldDefinition_SetNullable(m_NativeCoreFieldDefinition, value);
        Interop.HandleException(retval);
      }
    }

    /// <summary>
    /// The editable flag.
    /// </summary>
    internal bool Editable
    {
      get
      {
        bool editable;
        var retval = CoreFieldDefinitionNativeMethods.CoreFieldDefinition_GetEditable(m_NativeCoreFieldDefinition, out editable);
        Interop.HandleException(retval);

        return editable;
      }
      set
      {
        // Only false leads to a native call; assigning true does nothing, so this property cannot
        // make a field editable again.
        if (!value)
        {
          var retval =
            CoreFieldDefinitionNativeMethods.CoreFieldDefinition_SetNotEditable(m_NativeCoreFieldDefinition);
          Interop.HandleException(retval);
        }
      }
    }

    /// <summary>
    /// The domain.
    /// </summary>
    internal string Domain
    {
      // Read-only; uses the same buffer pattern as Name, so no domain reads as string.Empty.
      get
      {
        var domainBuffer = new NativeByteBuffer();

        var retval =
          CoreFieldDefinitionNativeMethods.CoreFieldDefinition_GetDomain(m_NativeCoreFieldDefinition, out domainBuffer);
        Interop.HandleException(retval);

        if (domainBuffer.Buffer == IntPtr.Zero || domainBuffer.IsEmpty)
          return string.Empty;

        var reader = domainBuffer.GetReader();
        return reader.ReadUTF8String();
      }
    }
  }
}
