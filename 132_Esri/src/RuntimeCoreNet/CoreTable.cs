using System;

namespace RuntimeCoreNet
{
  /// <summary>
  /// CoreTable represents the esriDbCore reference CDataTable...
  /// </summary>
  internal class CoreTable
  {
    private IntPtr m_NativeCoreTable;

    /// <summary>
    /// Constructs CoreTable from the specified native pointer...
    /// </summary>
    internal CoreTable(IntPtr pNativeCoreTable)
    {
      m_NativeCoreTable = pNativeCoreTable;
    }

    /// <summary>
    /// Performs query based upon the specified CoreQueryFilter....
    /// </summary>
    internal void Query(CoreQueryFilter filter)
    {}

    /// <summary>
    /// Gets envelope extent
    /// </summary>
    internal CoreEnvelope2D Extent
    {
      get
      {
        CoreEnvelope2D extent;

        // The extent is a value struct filled in place by native code.
        var retval= CoreTableNativeMethods.CoreTable_GetExtent(m_NativeCoreTable, out extent);
        Interop.HandleException(retval);

        return extent;
      }
    }
  
    /// <summary>
    /// Gets the Table Definition
    /// </summary>
    internal CoreTableDefinition Definition
    {
      get
      {
       IntPtr pNativeCoreTableDefinition;

       // The definition comes back as a buffer holding a native pointer, not as a pointer
       // directly.
       var buffer = new NativeByteBuffer();
       var retval = CoreTableNativeMethods.CoreTable_GetDefinition(m_NativeCoreTable, out buffer);
        Interop.HandleException(retval);

       // An empty buffer or a zero pointer yields null, so callers must handle a table without a
       // definition.
       if (buffer.Buffer == IntPtr.Zero || buffer.IsEmpty)
          return null;

       var reader = buffer.GetReader();
       pNativeCoreTableDefinition = reader.ReadIntPtr();

        if (pNativeCoreTableDefinition == IntPtr.Zero)
          return null;

        // The new wrapper owns the returned pointer and disposes it on its own finalization.
        return new CoreTableDefinition(pNativeCoreTableDefinition);
      }
    }

    /// <summary>
    /// Gets row count
    /// </summary>
    internal long RowCount
    {
      get
      {
        long rowCount;
        var retval = CoreTableNativeMethods.CoreTable_GetRowCount(m_NativeCoreTable, out rowCount);
        Interop.HandleException(retval);

        return rowCount;
      }
    }

    /// <summary>
    /// Releases any resources held by CoreTable...
    /// </summary>
    ~CoreTable()
    {
      if (m_NativeCoreTable != IntPtr.Zero)
        CoreTableNativeMethods.CoreTable_Dispose(m_NativeCoreTable);

      m_NativeCoreTable = IntPtr.Zero;
    }
  }
}
