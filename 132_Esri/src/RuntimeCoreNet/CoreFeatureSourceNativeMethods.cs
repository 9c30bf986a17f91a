/*
 * Declares the managed entry points into a native library that creates, queries and edits feature
 * sources, along with a field record and a field-type enum. A caller first gets native handles
 * from CoreFeatureSource_Create or CoreFeatureSource_CreateFromShapeFile. It then passes the
 * source handle as the first argument to nearly every other import, and finally hands the handle
 * pair to CoreFeatureSource_Dispose. Every import reports its outcome as a one-byte bool. Data
 * comes back through out parameters: raw handles, 64-bit counts, or NativeByteBuffer blocks whose
 * element counts often arrive in a separate out int. Row and attachment uploads each follow a
 * start-then-acknowledge pairing keyed by an upload id.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet
{
  /// <summary>
  /// Holds only extern declarations and no managed logic. Each method name is also the exported
  /// symbol looked up in RuntimeCoreNETDesktop.dll, and because no CallingConvention is given, the
  /// default Winapi convention applies. Renaming a method therefore fails at its first call with an
  /// entry-point error rather than at compile time.
  /// </summary>
  internal static class CoreFeatureSourceNativeMethods
  {
    /// <summary>
    /// Both handles are written through out pointers. The three strings cross as null-terminated
    /// UTF-16 because LPWStr overrides the default ANSI string marshalling. pNativeSpatialReference
    /// is a native handle the caller already holds, passed by value.
    /// </summary>
    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAsAttribute(UnmanagedType.I1)]
    internal static extern bool CoreFeatureSource_Create(out System.IntPtr pNativeFeatureSource, out System.IntPtr pNativeFeatureCache, [MarshalAsAttribute(UnmanagedType.LPWStr)] string path, [MarshalAsAttribute(UnmanagedType.LPWStr)] string tempPath, [MarshalAsAttribute(UnmanagedType.LPWStr)] string featureServiceJson, System.IntPtr pNativeSpatialReference);

    /// <summary>
    /// Unlike CoreFeatureSource_Create, this variant yields only the source handle and no cache
    /// handle.
    /// </summary>
    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAsAttribute(UnmanagedType.I1)]
    internal static extern bool CoreFeatureSource_CreateFromShapeFile(out System.IntPtr pNativeFeatureSource, [MarshalAsAttribute(UnmanagedType.LPWStr)] string filename);

    /// <summary>
    /// The name comes back as a NativeByteBuffer rather than a string, so decoding it is left to
    /// whatever code reads NativeByteBuffer.
    /// </summary>
    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAsAttribute(UnmanagedType.I1)]
    internal static extern bool CoreFeatureSource_GetName(System.IntPtr pNativeFeatureSource, out NativeByteBuffer nameBuffer);

    /// <summary>
    /// No separate length is returned here, unlike the query imports that pair a buffer with an out
    /// int.
    /// </summary>
    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAsAttribute(UnmanagedType.I1)]
    internal static extern bool CoreFeatureSource_GetGlobalIDFieldName(System.IntPtr pNativeFeatureSource, out NativeByteBuffer globalIdFieldNameBuffer);

    /// <summary>
    /// Returns its text through a NativeByteBuffer, matching the global ID call, so both can be
    /// read by the same decoding path.
    /// </summary>
    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAsAttribute(UnmanagedType.I1)]
    internal static extern bool CoreFeatureSource_GetObjectIDFieldName(System.IntPtr pNativeFeatureSource, out NativeByteBuffer globalIdFieldNameBuffer);

    /// <summary>
    /// The count is a 64-bit long, so a caller storing it in an int overflows once a source holds
    /// more than 2,147,483,647 rows.
    /// </summary>
    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAsAttribute(UnmanagedType.I1)]
    internal static extern bool CoreFeatureSource_GetRowCount(System.IntPtr pNativeFeatureSource, out long rowCount);

    /// <summary>
    /// Returns a native spatial reference handle, the same kind of pointer CoreFeatureSource_Create
    /// accepts as its last argument.
    /// </summary>
    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAsAttribute(UnmanagedType.I1)]
    internal static extern bool CoreFeatureSource_GetSpatialReference(System.IntPtr pNativeFeatureSource, out System.IntPtr pNativeSpatialReference);

    /// <summary>
    /// fromReplica carries its own I1 attribute because a bool parameter otherwise marshals as a
    /// 4-byte Win32 BOOL. The extent fills a CoreEnvelope2D value written in place through the out
    /// parameter.
    /// </summary>
    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAsAttribute(UnmanagedType.I1)]
    internal static extern bool CoreFeatureSource_GetExtent(System.IntPtr pNativeFeatureSource, out CoreEnvelope2D extent, [MarshalAsAttribute(UnmanagedType.I1)]bool fromReplica);

    /// <summary>
    /// Yields the table definition as a raw handle, unlike CoreFeatureSource_GetSchema, which
    /// returns buffered bytes.
    /// </summary>
    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAsAttribute(UnmanagedType.I1)]
    internal static extern bool CoreFeatureSource_GetDefinition(System.IntPtr pNativeFeatureSource, out System.IntPtr pNativeTableDefinition);

    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAsAttribute(UnmanagedType.I1)]
    internal static extern bool CoreFeatureSource_GetSchema(System.IntPtr pNativeFeatureSource, out NativeByteBuffer buffer);

    /// <summary>
    /// The renderer type travels alongside the handle because an IntPtr alone carries no type
    /// information.
    /// </summary>
    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAsAttribute(UnmanagedType.I1)]
    internal static extern bool CoreFeatureSource_GetAdvancedSymbologyRenderer(System.IntPtr pNativeFeatureSource, out System.IntPtr ppNativeRenderer, out CoreRendererType coreRendererType);

    /// <summary>
    /// Takes the same source and cache pair that CoreFeatureSource_Create produces.
    /// </summary>
    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAsAttribute(UnmanagedType.I1)]
    internal static extern bool CoreFeatureSource_Dispose(System.IntPtr pNativeFeatureSource, System.IntPtr pNativeFeatureCache);

    /// <summary>
    /// Here the out bool is marked U1, so the native side writes a single unsigned byte that is
    /// read back as the flag.
    /// </summary>
    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAsAttribute(UnmanagedType.I1)]
    internal static extern bool CoreFeatureSource_HasChanges(System.IntPtr pNativeFeatureSource, [MarshalAsAttribute(UnmanagedType.U1)]out bool hasChanged);

    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAsAttribute(UnmanagedType.I1)]
    internal static extern bool CoreFeatureSource_RevertChanges(System.IntPtr pNativeFeatureSource);

    /// <summary>
    /// Returns a transaction handle for CoreFeatureSource_CommitTransaction. Because the commit
    /// call receives only that handle, the caller has to keep it in order to commit later.
    /// </summary>
    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAsAttribute(UnmanagedType.I1)]
    internal static extern bool CoreFeatureSource_StartTransaction(System.IntPtr pNativeFeatureSource, out System.IntPtr ppNativeTransaction);

    /// <summary>
    /// Unlike every other import in this class, this one takes no feature source handle, only the
    /// transaction pointer from CoreFeatureSource_StartTransaction.
    /// </summary>
    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAsAttribute(UnmanagedType.I1)]
    internal static extern bool CoreFeatureSource_CommitTransaction(System.IntPtr pNativeTransaction);

    /// <summary>
    /// An LPArray parameter passes only a pointer, which is why byteCount and attributeCount travel
    /// separately. For example, a 40-byte attribute block holding 3 values goes with byteCount 40
    /// and attributeCount 3. guid identifies the target row, and pNativeGeometry is a native
    /// geometry handle passed by value.
    /// </summary>
    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAsAttribute(UnmanagedType.I1)]
    internal static extern bool CoreFeatureSource_UpdateRow(System.IntPtr pNativeFeatureSource, [MarshalAsAttribute(UnmanagedType.LPArray), In, Out]byte[] attributeBytes, uint byteCount, uint attributeCount, System.IntPtr pNativeGeometry, long guid);

    /// <summary>
    /// Uses the same attribute-block layout as CoreFeatureSource_UpdateRow, except that the row
    /// identifier is an output: the native side writes the new row's long identifier into
    /// newRowGuid.
    /// </summary>
    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAsAttribute(UnmanagedType.I1)]
    internal static extern bool CoreFeatureSource_InsertRow(System.IntPtr pNativeFeatureSource, [MarshalAsAttribute(UnmanagedType.LPArray), In, Out]byte[] attributeBytes, uint byteCount, uint attributeCount, System.IntPtr pNativeGeometry, out long newRowGuid);

    /// <summary>
    /// No EntryPoint is set, so the export is found by this exact name, including its lowercase
    /// first letter. count accompanies guidIds because the array crosses as a bare pointer.
    /// </summary>
    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAsAttribute(UnmanagedType.I1)]
    internal static extern bool coreFeatureSource_DeleteRows(System.IntPtr pNativeFeatureSource, [MarshalAsAttribute(UnmanagedType.LPArray), In, Out]long[] guidIds, int count);

    /// <summary>
    /// The filter is a native handle. Results come back as one NativeByteBuffer, with resultCount
    /// reported separately.
    /// </summary>
    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAsAttribute(UnmanagedType.I1)]
    internal static extern bool CoreFeatureSource_QueryByFilter(System.IntPtr pNativeFeatureSource, System.IntPtr pNativeQueryFilter, out NativeByteBuffer resultBuffer, out int resultCount);

    /// <summary>
    /// Takes ids as an array plus a count and returns matches in the same buffer-and-count shape as
    /// CoreFeatureSource_QueryByFilter.
    /// </summary>
    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAsAttribute(UnmanagedType.I1)]
    internal static extern bool CoreFeatureSource_QueryByIds(System.IntPtr pNativeFeatureSource, [MarshalAsAttribute(UnmanagedType.LPArray), In, Out]long[] rowIds, int count, out NativeByteBuffer resultBuffer, out int resultCount);

    /// <summary>
    /// json crosses as UTF-16. All three bools are marshalled as one byte each, including the out
    /// rows_changed flag, which is separate from the call's own return flag.
    /// </summary>
    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAsAttribute(UnmanagedType.I1)]
    internal static extern bool CoreFeatureSource_ImportFeatures(System.IntPtr pNativeFeatureSource, [MarshalAsAttribute(UnmanagedType.LPWStr)] string json, [MarshalAsAttribute(UnmanagedType.I1)] bool delete_existing, [MarshalAsAttribute(UnmanagedType.I1)] bool preserveEditsIfDelete, [MarshalAsAttribute(UnmanagedType.I1)]out bool rows_changed);

    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAsAttribute(UnmanagedType.I1)]
    internal static extern bool CoreFeatureSource_QueryAttachments(IntPtr pNativeFeatureSource, long featureID, out NativeByteBuffer ppNativeAttachments, out int attachmentsLength);

    /// <summary>
    /// The attachment to add goes in as a native handle, and the result comes back as buffered
    /// bytes, so input and output use different representations.
    /// </summary>
    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAsAttribute(UnmanagedType.I1)]
    internal static extern bool CoreFeatureSource_AddAttachment(IntPtr pNativeFeatureSource, long featureID, IntPtr pNativeAttachment, out NativeByteBuffer ppNativeAttachment);

    /// <summary>
    /// Has the same in-handle, out-buffer shape as CoreFeatureSource_AddAttachment, with
    /// attachmentID selecting which attachment of featureID the call applies to.
    /// </summary>
    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAsAttribute(UnmanagedType.I1)]
    internal static extern bool CoreFeatureSource_UpdateAttachment(IntPtr pNativeFeatureSource, long featureID, long attachmentID, IntPtr pNativeAttachment, out NativeByteBuffer ppNativeAttachment);

    /// <summary>
    /// attachmentIDs with idsCount form the input set. The output buffer carries its own
    /// attachmentsLength, separate from idsCount.
    /// </summary>
    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAsAttribute(UnmanagedType.I1)]
    internal static extern bool CoreFeatureSource_DeleteAttachments(IntPtr pNativeFeatureSource, long featureID, [MarshalAsAttribute(UnmanagedType.LPArray), In, Out]long[] attachmentIDs, int idsCount, out NativeByteBuffer ppNativeAttachments, out int attachmentsLength);

    /// <summary>
    /// domainName is passed as UTF-16, and the result arrives in a buffer with resultLength beside
    /// it.
    /// </summary>
    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAsAttribute(UnmanagedType.I1)]
    internal static extern bool CoreFeatureSource_GetDomainInfo(System.IntPtr pNativeFeatureSource, [MarshalAsAttribute(UnmanagedType.LPWStr)]string domainName, out NativeByteBuffer resultBuffer, out int resultLength);

    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAsAttribute(UnmanagedType.I1)]
    internal static extern bool CoreFeatureSource_SetUser(IntPtr pNativeFeatureSource, [MarshalAsAttribute(UnmanagedType.LPWStr)] string userName, [MarshalAsAttribute(UnmanagedType.LPWStr)] string realm);

    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAsAttribute(UnmanagedType.I1)]
    internal static extern bool CoreFeatureSource_EnableChangeTracking(IntPtr pNativeFeatureSource);

    /// <summary>
    /// The three count imports share one signature, and each writes a 64-bit count.
    /// </summary>
    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAsAttribute(UnmanagedType.I1)]
    internal static extern bool CoreFeatureSource_GetInsertedRowCount(IntPtr pNativeFeatureSource, out long insertedRowCount);

    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAsAttribute(UnmanagedType.I1)]
    internal static extern bool CoreFeatureSource_GetChangedRowCount(IntPtr pNativeFeatureSource, out long changedRowCount);

    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAsAttribute(UnmanagedType.I1)]
    internal static extern bool CoreFeatureSource_GetDeletedRowCount(IntPtr pNativeFeatureSource, out long deletedRowCount);

    /// <summary>
    /// Inserted and changed rows return a buffer with a count, while
    /// CoreFeatureSource_GetDeletedRowIDs returns a buffer alone.
    /// </summary>
    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAsAttribute(UnmanagedType.I1)]
    internal static extern bool CoreFeatureSource_GetInsertedRows(IntPtr pNativeFeatureSource, out NativeByteBuffer resultBuffer, out int resultCount);

    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAsAttribute(UnmanagedType.I1)]
    internal static extern bool CoreFeatureSource_GetChangedRows(IntPtr pNativeFeatureSource, out NativeByteBuffer resultBuffer, out int resultCount);

    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAsAttribute(UnmanagedType.I1)]
    internal static extern bool CoreFeatureSource_GetDeletedRowIDs(IntPtr pNativeFeatureSource, out NativeByteBuffer resultBuffer);

    /// <summary>
    /// Yields an uploadID that CoreFeatureSource_AcknowledgeUpload takes back as its first argument
    /// after the source handle.
    /// </summary>
    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAsAttribute(UnmanagedType.I1)]
    internal static extern bool CoreFeatureSource_StartUpload(IntPtr pNativeFeatureSource, out long uploadID);

    /// <summary>
    /// acceptedLocalInserts and acceptedServerInserts are both described by the single insertCount,
    /// so keep them the same length. rejected has its own rejectedCount. For example, with 2
    /// accepted inserts and 1 rejected, insertCount is 2 and rejectedCount is 1.
    /// </summary>
    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAsAttribute(UnmanagedType.I1)]
    internal static extern bool CoreFeatureSource_AcknowledgeUpload(IntPtr pNativeFeatureSource, long uploadID, [MarshalAsAttribute(UnmanagedType.LPArray), In, Out]long[] acceptedLocalInserts,
                                                                    [MarshalAsAttribute(UnmanagedType.LPArray), In, Out]long[] acceptedServerInserts, int insertCount,
                                                                    [MarshalAsAttribute(UnmanagedType.LPArray), In, Out]long[] rejected, int rejectedCount);

    /// <summary>
    /// Takes an array of row ids with rowCount and a filter handle. It returns two buffers: field
    /// definitions with fieldCount, and result rows with resultCount.
    /// </summary>
    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAsAttribute(UnmanagedType.I1)]
    internal static extern bool CoreFeatureSource_QueryRelated(IntPtr pNativeFeatureSource, long relationshipID, [MarshalAsAttribute(UnmanagedType.LPArray), In, Out]long[] rowIDs, int rowCount, IntPtr pNativeQueryFilter, out NativeByteBuffer ppNativeFieldDefinitions, out int fieldCount, out NativeByteBuffer resultBuffer, out int resultCount);

    /// <summary>
    /// The file path crosses as UTF-16, and the call is scoped to one featureID.
    /// </summary>
    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAsAttribute(UnmanagedType.I1)]
    internal static extern bool CoreFeatureSource_ImportAttachmentInfos(IntPtr pNativeFeatureSource, [MarshalAsAttribute(UnmanagedType.LPWStr)] string jsonFilePath, long featureID);

    /// <summary>
    /// featureID and attachmentID select the target, and the data arrives as a native attachment
    /// handle.
    /// </summary>
    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAsAttribute(UnmanagedType.I1)]
    internal static extern bool CoreFeatureSource_ImportAttachmentData(IntPtr pNativeFeatureSource, long featureID, long attachmentID, IntPtr pNativeAttachment);

    /// <summary>
    /// Each of the three attachment change queries returns a buffer with both a record count and a
    /// field count.
    /// </summary>
    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAsAttribute(UnmanagedType.I1)]
    internal static extern bool CoreFeatureSource_GetInsertedAttachments(IntPtr pNativeFeatureSource, out NativeByteBuffer resultBuffer, out int resultCount, out int fieldCount);

    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAsAttribute(UnmanagedType.I1)]
    internal static extern bool CoreFeatureSource_GetChangedAttachments(IntPtr pNativeFeatureSource, out NativeByteBuffer resultBuffer, out int resultCount, out int fieldCount);

    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAsAttribute(UnmanagedType.I1)]
    internal static extern bool CoreFeatureSource_GetDeletedAttachments(IntPtr pNativeFeatureSource, out NativeByteBuffer resultBuffer, out int resultCount, out int fieldCount);

    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAsAttribute(UnmanagedType.I1)]
    internal static extern bool CoreFeatureSource_GetAttachment(IntPtr pNativeFeatureSource, long featureID, long attachmentID, out NativeByteBuffer ppNativeAttachment);

    /// <summary>
    /// Attachment uploads get their ids from this call and acknowledge through
    /// CoreFeatureSource_AcknowledgeUploadAttachment, a separate pair from the row-upload calls.
    /// </summary>
    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAsAttribute(UnmanagedType.I1)]
    internal static extern bool CoreFeatureSource_StartUploadAttachment(IntPtr pNativeFeatureSource, out long uploadID);

    /// <summary>
    /// Follows the same array-and-count contract as CoreFeatureSource_AcknowledgeUpload: both
    /// accepted arrays share insertCount.
    /// </summary>
    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAsAttribute(UnmanagedType.I1)]
    internal static extern bool CoreFeatureSource_AcknowledgeUploadAttachment(IntPtr pNativeFeatureSource, long uploadID, [MarshalAsAttribute(UnmanagedType.LPArray), In, Out]long[] acceptedLocalInserts,
                                                                              [MarshalAsAttribute(UnmanagedType.LPArray), In, Out]long[] acceptedServerInserts, int insertCount,
                                                                              [MarshalAsAttribute(UnmanagedType.LPArray), In, Out]long[] rejected, int rejectedCount);

    /// <summary>
    /// The geometry type comes out as a plain int rather than an enum, so mapping the number is
    /// left to the caller.
    /// </summary>
    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAsAttribute(UnmanagedType.I1)]
    internal static extern bool CoreFeatureSource_GetGeometryType(IntPtr pNativeFeatureSource, out int geometryType);
  }

  /// <summary>
  /// Managed description of one field: two strings, a CoreFieldType and an int length. Because it
  /// is a struct, each copy is an independent value.
  /// </summary>
  internal struct CoreField
  {
    internal string Name;

    internal string Alias;

    /// <summary>
    /// Can hold any int, including values not named in CoreFieldType, since enums are not
    /// range-checked on assignment or cast.
    /// </summary>
    internal CoreFieldType Type;

    internal int Length;
  }
  
  /// <summary>
  /// Every member has an explicit value, so reordering the members leaves their numbers unchanged.
  /// </summary>
  internal enum CoreFieldType
  {
    /// <summary>
    /// Null is the only negative member and sits below Unknown at 0, so a check such as Type &gt;
    /// CoreFieldType.Unknown excludes both.
    /// </summary>
    Null = -1,
    /// <summary>   Field of unknown type.</summary>
    Unknown = 0,
    /// <summary>   16-bit integer field.</summary>
    Int16 = 1,
    /// <summary>   32-bit integer field.</summary>
    Int32 = 2,
    /// <summary>   64 bit signed integer field.</summary>
    Int64 = 3,
    Guid = 4,
    /// <summary>   Single precision floating point field.</summary>
    Float32 = 5,
    /// <summary>   Double precision floating point field.</summary>
    Float64 = 6,
    Date = 7,
    /// <summary>(Fixed Length) NULL terminated string field.</summary>
    Text = 8,
    /// <summary>A long Integer used as a unique object ID.</summary>
    Oid = 9,
    GlobalID = 10,
    /// <summary>Opaque Blob data.</summary>
    Blob = 11,
    /// <summary>Blob data encoding geometry.</summary>
    Geometry = 12,
    /// <summary>Blob data encoding raster.</summary>
    Raster = 13,
    /// <summary>XML storage format.</summary>
    Xml = 14
  }

  /// <summary>Conversions between Geodetic coordinates and GARS coordinate reference system.</summary>
  internal enum CoreGARSConversionMode
  {
    /// <summary>Lower Left : Converts a Geodetic Coordinate to the containing GARS grid cell.</summary>
    lower_left = 0,

    /// <summary>Center : Converts a Geodetic Coordinate to the center of the containing GARS cell.</summary>
    center = 1
  }

  /// <summary>Geodetic Curve Types.</summary>
  internal enum CoreGeodeticCurveType
  {
    /// <summary>Geodesic Curve.</summary>
    Geodesic = 0,
    /// <summary>Loxodrome.</summary>
    Loxodrome = 1,
    /// <summary>Great Elliptic.</summary>
    GreateEllptic = 2,
    /// <summary>Normal Section.</summary>
    NormalSection = 3,
    /// <summary>Shape Preserving.</summary>
    ShapePreserving = 4
  }

}
