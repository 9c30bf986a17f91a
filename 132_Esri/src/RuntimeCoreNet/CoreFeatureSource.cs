using System;
using System.Collections.Generic;
using System.IO;
using Esri.ArcGISRuntime;
using Esri.ArcGISRuntime.Internal;

namespace RuntimeCoreNet
{
    /// <summary>
    /// Represents a core feature source.
    /// </summary>
	internal class CoreFeatureSource
	{
		#region Fields
		/// <summary>
		/// Set by a constructor; the parameterless constructor leaves it zero, and several members
		/// return early on zero.
		/// </summary>
		private IntPtr _pNativeFeatureSource;
		/// <summary>
		/// Set only by the path constructor; when it is zero, the attachment import methods return
		/// without doing anything.
		/// </summary>
		private IntPtr _pNativeFeatureCache = IntPtr.Zero;
		/// <summary>
		/// Serializes row and attachment writes and feature import; reads, transactions and
		/// change-tracking calls do not take this lock.
		/// </summary>
		private object sqlLock = new object();

		#endregion
		#region Constructors

	    internal CoreFeatureSource ()
	    {
	    }

		internal CoreFeatureSource (IntPtr pNativeFeatureSource)
		{
			_pNativeFeatureSource = pNativeFeatureSource;
        }

        internal CoreFeatureSource (string path, string featureServiceJson, CoreSpatialReference sr_override)
		{
            // The runtime environment must be initialized before the native create call.
            ArcGISRuntimeEnvironment.Initialize();

            // A null spatial reference override is passed as a zero pointer.
            Interop.HandleException(CoreFeatureSourceNativeMethods.CoreFeatureSource_Create(out _pNativeFeatureSource, out _pNativeFeatureCache, path, FileUtils.GetTempPath(), featureServiceJson, sr_override == null ? IntPtr.Zero : sr_override.get_sr_ptr()));
		}
		#endregion //Constructors

		/// <summary>
		/// Gets the Name for the feature source
		/// </summary>
		internal string Name
		{
            get
            {
                NativeByteBuffer nativeBytes;
                Interop.HandleException(CoreFeatureSourceNativeMethods.CoreFeatureSource_GetName(_pNativeFeatureSource, out nativeBytes));
                if (nativeBytes.Buffer != IntPtr.Zero && nativeBytes.BufferLength > 0)
                {
                    BinaryReader reader = nativeBytes.GetReader();
                    return reader.ReadUTF8String();
                }
                return string.Empty;
            }
		}

		/// <summary>
		/// Gets the Name for the feature source global ID field.
		/// </summary>
		internal string GlobalIDFieldName
		{
            get
            {
                NativeByteBuffer nativeBytes;
                Interop.HandleException(CoreFeatureSourceNativeMethods.CoreFeatureSource_GetGlobalIDFieldName(_pNativeFeatureSource, out nativeBytes));
                if (nativeBytes.Buffer != IntPtr.Zero && nativeBytes.BufferLength > 0)
                {
                    BinaryReader reader = nativeBytes.GetReader();
                    return reader.ReadUTF8String();
                }
                return string.Empty;
            }
		}

		/// <summary>
		/// Gets the name of the field that is the ObjectID for the featre source if there is one.
		/// </summary>
		internal string ObjectIDFieldName
		{
            get
            {
                NativeByteBuffer nativeBytes;
                Interop.HandleException(CoreFeatureSourceNativeMethods.CoreFeatureSource_GetObjectIDFieldName(_pNativeFeatureSource, out nativeBytes));
                if (nativeBytes.Buffer != IntPtr.Zero && nativeBytes.BufferLength > 0)
                {
                    BinaryReader reader = nativeBytes.GetReader();
                    return reader.ReadUTF8String();
                }
                return string.Empty;
            }
		}

		/// <summary>
        /// Get the number of rows that will be returned if a query is performed with no where clause.
		/// </summary>
		internal long RowCount
		{
            get
            {
                long nCount;
                Interop.HandleException(CoreFeatureSourceNativeMethods.CoreFeatureSource_GetRowCount(_pNativeFeatureSource, out nCount));
                return nCount;
            }
		}   

		/// <summary>
		/// The  Spatial reference of the feature source.
		/// </summary>
		internal CoreSpatialReference SpatialReference
		{
			get
			{
				IntPtr nativexml = IntPtr.Zero;
				Interop.HandleException(CoreFeatureSourceNativeMethods.CoreFeatureSource_GetSpatialReference(_pNativeFeatureSource, out nativexml));
			    if(nativexml == IntPtr.Zero)
			    {
			        return null;
			    }
				return new CoreSpatialReference(nativexml);
			}
		}

		/// <summary>
		/// The XY extent of the feature source.
		/// </summary>
		internal CoreEnvelope2D Extent 
		{ 
			get 
			{
				CoreEnvelope2D extent;
                // Passing false requests the plain extent; ReplicaExtent makes the same call with
                // true.
                Interop.HandleException(CoreFeatureSourceNativeMethods.CoreFeatureSource_GetExtent(_pNativeFeatureSource, out extent, false));
				return extent;
			}
		}
		/// <summary>
		/// The XY extent of the features in this Replica, or the extent based upon the GeometryDefn
		/// properties for a full Geodatabase feature source.
		/// </summary>
		internal CoreEnvelope2D ReplicaExtent 
		{ 
			get 
			{
				CoreEnvelope2D replicaEnvelope;
                Interop.HandleException(CoreFeatureSourceNativeMethods.CoreFeatureSource_GetExtent(_pNativeFeatureSource, out replicaEnvelope, true));
				return replicaEnvelope;
			}
		}

		/// <summary>
		/// Gets the definition of the CoreFeatureSource
		/// </summary>
		internal CoreTableDefinition Definition
		{
			get
			{
				IntPtr pDefinition = IntPtr.Zero;
			    Interop.HandleException(CoreFeatureSourceNativeMethods.CoreFeatureSource_GetDefinition(_pNativeFeatureSource, out pDefinition));
                if (pDefinition == IntPtr.Zero)
			    {
			        return null;
			    }
				return new CoreTableDefinition(pDefinition);
			}
		}

		/// <summary>
		/// Gets the Schema of this table.  In GEODATBASES the schema will be generated, based upon
		/// the standard FGDB Schema XML, but if a workspace catalog XML exists in the .geodatabase,
		/// the aliasnames, length, and requirements will be taken from this catalog.
		/// </summary>
		internal string Schema
		{
			get
			{
                NativeByteBuffer nativeBytes;
                Interop.HandleException(CoreFeatureSourceNativeMethods.CoreFeatureSource_GetSchema(_pNativeFeatureSource, out nativeBytes));
                if (nativeBytes.Buffer != IntPtr.Zero && nativeBytes.BufferLength > 0)
                {
                    BinaryReader reader = nativeBytes.GetReader();
                    return reader.ReadUTF8String();
                }
                return string.Empty;
			}
		}


		/// <summary>
		/// Returns the Advanced Symbology renderer defined for the CoreFeatureSource 
		/// </summary>
		internal ICoreRenderer AdvancedSymbologyRenderer
		{
			get
			{
				IntPtr pNative = IntPtr.Zero;
				CoreRendererType eRendererType;
                Interop.HandleException(CoreFeatureSourceNativeMethods.CoreFeatureSource_GetAdvancedSymbologyRenderer(_pNativeFeatureSource, out pNative, out eRendererType));
                if (pNative == IntPtr.Zero)
			    {
			        return null;
			    }
				return CoreSymbolHelper.CreateRenderer(pNative, eRendererType);
			}
		}

		/// <summary>
		/// Gets the pointer to the native CoreFeatureSource object
		/// </summary>
		/// <returns></returns>
		internal IntPtr GetPtr()
		{
			return _pNativeFeatureSource;
		}

		/// <summary>
		/// Returns True if the feature source has uncommitted edits.
		/// </summary>
		/// <returns></returns>
		internal bool HasChanges()
		{
            bool bChanges;
            Interop.HandleException(CoreFeatureSourceNativeMethods.CoreFeatureSource_HasChanges(_pNativeFeatureSource, out bChanges));
            return bChanges;
		}

		/// <summary>
		/// Reverts uncommitted edits
		/// </summary>
		internal void RevertChanges()
		{
            Interop.HandleException(CoreFeatureSourceNativeMethods.CoreFeatureSource_RevertChanges(_pNativeFeatureSource));
		}

		/// <summary>
		/// Updates an existing row for the featuresource table.
		/// </summary>
		/// <param name="attributeBytes">Feature attribute data encoded.</param>
		/// <param name="byteCount">Byte count of attribute data.</param>
		/// <param name="attributeCount">Number of attributes the data represents.</param>
		/// <param name="geometry">Geometry of the feature.</param>
		/// <param name="guid">Ids for the updated row, used for editing features on a server.</param>
		internal void UpdateRow(byte[] attributeBytes, UInt32 byteCount, UInt32 attributeCount , ICoreGeometry geometry, long guid)
		{
			// A null geometry is sent as a zero pointer, which leaves the native side to decide
			// what happens to the stored geometry.
			IntPtr pGeom = geometry == null ? IntPtr.Zero : geometry.get_geometry_ptr();

            lock (sqlLock)
            {
                Interop.HandleException(CoreFeatureSourceNativeMethods.CoreFeatureSource_UpdateRow(_pNativeFeatureSource, attributeBytes, byteCount, attributeCount, pGeom, guid));
            }
		}

		/// <summary>
		/// Starts a transaction.
		/// </summary>
		/// <returns>A pointer to the FDO SQLite connection object.The remaining save/commit/rollback operations are performed on a GTransaction object acquired from the FDO connection.</returns>
		internal IntPtr StartTransaction()
		{
            IntPtr pTransaction = IntPtr.Zero;
            Interop.HandleException(CoreFeatureSourceNativeMethods.CoreFeatureSource_StartTransaction(_pNativeFeatureSource, out pTransaction));
            return pTransaction;
		}

		/// <summary>
		/// Commit a transaction that started with StartTransaction()
		/// </summary>
		/// <param name="transaction">The pointer to the SQLite FDO Connection that is running the transaction.</param>
		internal void CommitTransaction(IntPtr transaction)
		{
		    // A zero transaction pointer is ignored, so a failed start can be followed by a
		    // harmless commit.
		    if (transaction != IntPtr.Zero)
		    {
                Interop.HandleException(CoreFeatureSourceNativeMethods.CoreFeatureSource_CommitTransaction(transaction));
		    }
		}

		/// <summary>
		/// Inserts a new row in the table.
		/// </summary>
		/// <param name="attributeBytes">Feature attribute data encoded.</param>
		/// <param name="byteCount">Byte count of attribute data.</param>
		/// <param name="attributeCount">Number of attributes the data represents.</param>
		/// <param name="geometry">The geometry to store.</param>
		/// <returns>The FID for the inserted row.</returns>
		internal long InsertRow(byte[] attributeBytes, UInt32 byteCount, UInt32 attributeCount, ICoreGeometry geometry)
		{
		    // A row needs at least one attribute or a geometry; a geometry alone with zero
		    // attributes is accepted.
		    if (attributeCount == 0 && geometry == null)
		    {
		        throw new ArgumentException("attributes and geometry cannot both be null");
		    }

            IntPtr pGeom = geometry != null ? geometry.get_geometry_ptr() : IntPtr.Zero;
		    // Stays -1 only if the native call leaves it unset.
		    long nFID = -1;

            lock (sqlLock)
            {
                Interop.HandleException(CoreFeatureSourceNativeMethods.CoreFeatureSource_InsertRow(_pNativeFeatureSource, attributeBytes, byteCount, attributeCount, pGeom, out nFID));
            }

		    return nFID;
		}

		/// <summary>
		/// Deletes rows in the featuresource for the given IDs
		/// </summary>
		/// <param name="guidIds">IDs of the rows being deleted</param>
		internal void DeleteRows(long[] guidIds)
		{
            lock (sqlLock)
            {
                // A null guidIds array throws NullReferenceException here before the native call
                // is reached.
                Interop.HandleException(CoreFeatureSourceNativeMethods.coreFeatureSource_DeleteRows(_pNativeFeatureSource, guidIds, guidIds.Length));
            }
		}

		/// Query the feature source by filter.
		internal IList<object> Query(CoreQueryFilter queryFilter)
		{
		    // A null queryFilter throws NullReferenceException here.
		    IntPtr pQueryFilter = queryFilter.GetPtr();		    
            
            int resultCount;
            NativeByteBuffer resultBuffer;
            Interop.HandleException(CoreFeatureSourceNativeMethods.CoreFeatureSource_QueryByFilter(_pNativeFeatureSource, pQueryFilter, out resultBuffer, out resultCount));
            return GetQueryResults(resultCount, ref resultBuffer);
		}

		/// Query the feature source by row IDs.
		internal IList<object> Query(long[] rowIds)
		{
            if (rowIds == null)
                throw new ArgumentNullException("rowIds");

            NativeByteBuffer resultBuffer;
            int resultCount;
            Interop.HandleException(CoreFeatureSourceNativeMethods.CoreFeatureSource_QueryByIds(_pNativeFeatureSource, rowIds, rowIds.Length, out resultBuffer, out resultCount));
            return GetQueryResults(resultCount, ref resultBuffer);
		}

		private static IList<object> GetQueryResults(int resultCount, ref  NativeByteBuffer resultBuffer)
	    {
	        IList<object> resultValues = null;

	        // A null or zero-length buffer yields null, not an empty list, even when resultCount
	        // is positive; callers must check for null.
	        if (resultBuffer.Buffer != IntPtr.Zero && resultBuffer.BufferLength > 0)
	        {
	            BinaryReader binReader = resultBuffer.GetReader();
	            for (int i = 0; i < resultCount; i++)
	            {	                
	                if (resultValues == null)
	                    resultValues = new List<object>();

	                // Each value is prefixed by an Int32 type tag, and the payload width depends
	                // on the tag, so the read order must match the native writer exactly; one
	                // wrong width misaligns every later value.
	                CoreFieldType eFieldType = (CoreFieldType)binReader.ReadInt32();

	                switch (eFieldType)
	                {
		                case CoreFieldType.Int16:
		                    resultValues.Add((Int16)binReader.ReadInt16());
			                break;
		                case CoreFieldType.Int32:
		                    resultValues.Add((Int32)binReader.ReadInt32());
			                break;
		                case CoreFieldType.Int64:
	                    case CoreFieldType.Oid:		                    
			                resultValues.Add((Int64)binReader.ReadInt64());
			                break;
		                case CoreFieldType.Guid:
                        case CoreFieldType.GlobalID:
                            byte[] guidbytes = binReader.ReadBytes(16);
			                resultValues.Add(new CoreGuid(guidbytes));
			                break;
		                case CoreFieldType.Float32:
		                    resultValues.Add((float)binReader.ReadSingle());
			                break;
		                 case CoreFieldType.Float64:
			                resultValues.Add((double)binReader.ReadDouble());
			                break;
                        // Dates come back as a raw Int64 with no conversion here, so any date
                        // handling is left to the caller.
                        case CoreFieldType.Date:
			 	            resultValues.Add((Int64)binReader.ReadInt64());
                            break;
		                case CoreFieldType.Text:
			                resultValues.Add(binReader.ReadUTF8String());
			                break;
		                // A geometry entry is a geometry type tag followed by a native pointer,
		                // not serialized bytes; the pointer is handed to the geometry helper
		                // together with its type.
		                case CoreFieldType.Geometry:
                            CoreGeometryType geometryType = (CoreGeometryType)binReader.ReadInt32();
			                IntPtr bytes = binReader.ReadIntPtr();
			                resultValues.Add(CoreGeometryHelper.create_geometry(bytes, geometryType));
			                break;
                        // These types carry no payload in the buffer, so nothing is read for them
                        // and a null placeholder keeps the positions of later values aligned.
                        case CoreFieldType.Null:
		                case CoreFieldType.Unknown:
		                case CoreFieldType.Blob:
		                case CoreFieldType.Raster:
		                case CoreFieldType.Xml:
			                resultValues.Add(null);
			                break;
		                // An unrecognized tag cannot be skipped because its width is unknown, so
		                // the whole read is abandoned.
		                default:
			                throw  new ArgumentOutOfRangeException("CoreFieldType");
	                }
	            }
	        }
	        return resultValues;
	    }

         /// <summary>
        /// Queries all attachments of a feature.
        /// </summary>
        /// <param name="featureID">ID of the parent feature to query attachments for.</param>
        /// <returns>Returns attachments info of the feature.</returns>
        internal IList<CoreAttachment> QueryAttachments(long featureID)
        {
            if (_pNativeFeatureSource == IntPtr.Zero)
                return null;

            NativeByteBuffer resultBuffer = new NativeByteBuffer();
            int attachmentsCount = 0;
            Interop.HandleException(CoreFeatureSourceNativeMethods.CoreFeatureSource_QueryAttachments(_pNativeFeatureSource, featureID, out resultBuffer, out attachmentsCount));
            // No attachments gives null, not an empty list.
            if (attachmentsCount <= 0)
                return null;

            BinaryReader binReader = resultBuffer.GetReader();
            if (binReader == null)
                return null;

            CoreAttachment[] attachments = new CoreAttachment[attachmentsCount];
            for (int i = 0; i < attachmentsCount; i++)
            {
                IntPtr attachmentIntPtr = binReader.ReadIntPtr();
                // Zero pointers leave null entries in the array, so its length always equals the
                // native count.
                if (attachmentIntPtr != IntPtr.Zero)
                    attachments[i] = new CoreAttachment(attachmentIntPtr);
            }
            return attachments;
        }

        /// <summary>
        /// Adds an attachment to a feature.
        /// </summary>
        /// <param name="featureID">ID of the parent feature to add the attachment with</param>
        /// <param name="coreAttachment">Attachment info to add.</param>
        /// <returns>Added attachment's info which contain attachment ID.</returns>
        internal CoreAttachment AddAttachment(long featureID, CoreAttachment coreAttachment)
        {
            // An invalid source or attachment returns null without a native call.
            if (_pNativeFeatureSource == IntPtr.Zero || coreAttachment == null || coreAttachment.GetPtr() == IntPtr.Zero)
                return null;

            NativeByteBuffer resultBuffer = new NativeByteBuffer();
            lock (sqlLock)
            {
                Interop.HandleException(CoreFeatureSourceNativeMethods.CoreFeatureSource_AddAttachment(_pNativeFeatureSource, featureID, coreAttachment.GetPtr(), out resultBuffer));
            }
            BinaryReader binReader = resultBuffer.GetReader();
            if (binReader == null)
                return null;

            IntPtr attachmentIntPtr = binReader.ReadIntPtr();
            if (attachmentIntPtr != IntPtr.Zero)
                return new CoreAttachment(attachmentIntPtr);
            return null;
        }

        /// <summary>
        /// Updates an attachment.
        /// </summary>
        /// <param name="featureID">ID of the parent feature to update the attachment with</param>
        /// <param name="attachmentID">ID of the attachment record to update.</param>
        /// <param name="coreAttachment">Attachment info to update.</param>
        /// <returns>Returns updated attachment's info which contain attachment ID.</returns>
        internal CoreAttachment UpdateAttachment(long featureID, long attachmentID, CoreAttachment coreAttachment)
        {
            if (_pNativeFeatureSource == IntPtr.Zero || coreAttachment == null || coreAttachment.GetPtr() == IntPtr.Zero)
                return null;

            NativeByteBuffer resultBuffer = new NativeByteBuffer();
            lock (sqlLock)
            {
                Interop.HandleException(CoreFeatureSourceNativeMethods.CoreFeatureSource_UpdateAttachment(_pNativeFeatureSource, featureID, attachmentID, coreAttachment.GetPtr(), out resultBuffer));
            }
            BinaryReader binReader = resultBuffer.GetReader();
            if (binReader == null)
                return null;

            IntPtr attachmentIntPtr = binReader.ReadIntPtr();
            if (attachmentIntPtr != IntPtr.Zero)
                return new CoreAttachment(attachmentIntPtr);
            return null;
        }
       
        /// <summary>
        /// Deletes attachment(s) of a feature.
        /// </summary>
        /// <param name="featureID">ID of the parent feature to delete the specified attachment(s) from.</param>
        /// <param name="attachmentIDs">Array of attachment IDs to delete.</param>
        /// <returns>Returns deleted attachment(s) infos.</returns>
        internal IList<CoreAttachment> DeleteAttachments(long featureID, long[] attachmentIDs)
        {
            if (_pNativeFeatureSource == IntPtr.Zero || attachmentIDs == null || attachmentIDs.Length == 0)
                return null;

            NativeByteBuffer resultBuffer = new NativeByteBuffer();
            int deletedAttachments = 0;
            lock (sqlLock)
            {
                Interop.HandleException(CoreFeatureSourceNativeMethods.CoreFeatureSource_DeleteAttachments(_pNativeFeatureSource, featureID, attachmentIDs, attachmentIDs.Length, out resultBuffer, out deletedAttachments));
            }
            // Zero deletions return null even when ids were passed in.
            if (deletedAttachments <= 0)
                return null;

            BinaryReader binReader = resultBuffer.GetReader();
            if (binReader == null)
                return null;

            // Entries whose pointer is zero stay null.
            CoreAttachment[] attachments = new CoreAttachment[deletedAttachments];
            for (int i = 0; i < deletedAttachments; i++)
            {
                IntPtr attachmentIntPtr = binReader.ReadIntPtr();
                if (attachmentIntPtr != IntPtr.Zero)
                    attachments[i] = new CoreAttachment(attachmentIntPtr);
            }
            return attachments;
        }

        /// <summary>
        /// Gets domain info of a domain by the specified domain name if exists, otherwise null.
        /// </summary>
        /// <param name="domainName">Name of the domain to retrieve info for.</param>
        /// <returns>Domain info with the specified name if exists, otherwise null.</returns>
        internal IDictionary<string, object> GetDomainInfo(string domainName)
        {
            if (_pNativeFeatureSource == IntPtr.Zero)
                return null;

            NativeByteBuffer resultBuffer = new NativeByteBuffer();
            int count = 0;
            Interop.HandleException(CoreFeatureSourceNativeMethods.CoreFeatureSource_GetDomainInfo(_pNativeFeatureSource, domainName, out resultBuffer, out count));
            // A missing domain reports a count of zero and yields null.
            if (count <= 0)
                return null;

            BinaryReader binReader = resultBuffer.GetReader();
            Dictionary<string, object> domain = new Dictionary<string, object>();
            for (int i = 0; i < count; i++)
            {
                // Each entry is a UTF-8 key followed by a self-describing variant; a repeated key
                // overwrites the earlier value.
                string key = binReader.ReadUTF8String();
                object value = binReader.ReadRowVariant();
                domain[key] = value;
            }
            return domain;
        }

        /// <summary>
        /// Sets the user name to be applied to edits.
        /// </summary>
        /// <param name="userName">The user name. Pass empty string or null for anonymous user.</param>
        /// <param name="realm">The realm. Pass null or empyt string if the user is anonymous.</param>
        internal void SetUser(string userName, string realm)
        {
            // Null is mapped to an empty string, so native code always receives a string.
            Interop.HandleException(CoreFeatureSourceNativeMethods.CoreFeatureSource_SetUser(_pNativeFeatureSource, userName ?? string.Empty, realm ?? string.Empty));
        }

        /// <summary>
        /// Enables change tracking so that deleted rows can be represented.
        /// </summary>
        internal void EnableChangeTracking()
        {
            Interop.HandleException(CoreFeatureSourceNativeMethods.CoreFeatureSource_EnableChangeTracking(_pNativeFeatureSource));
        }

        internal long GetInsertedRowCount()
        {
            long val;
            Interop.HandleException(CoreFeatureSourceNativeMethods.CoreFeatureSource_GetInsertedRowCount(_pNativeFeatureSource, out val));
            return val;
        }

        internal long GetChangedRowCount()
        {
            long val;
            Interop.HandleException(CoreFeatureSourceNativeMethods.CoreFeatureSource_GetChangedRowCount(_pNativeFeatureSource, out val));
            return val;
        }

        internal long GetDeletedRowCount()
        {
            long val;
            Interop.HandleException(CoreFeatureSourceNativeMethods.CoreFeatureSource_GetDeletedRowCount(_pNativeFeatureSource, out val));
            return val;
        }

        /// <summary>
        /// Gets objects (fid, data) array containing inserted rows features
        /// </summary>
        /// <returns>Returns an array of objects (fid, data) containing rows with all their data values.</returns>
        internal IList<object> GetInsertedRows()
        {
            int resultCount;
            NativeByteBuffer buffer;
            Interop.HandleException(CoreFeatureSourceNativeMethods.CoreFeatureSource_GetInsertedRows(_pNativeFeatureSource, out buffer, out resultCount));
            return GetQueryResults(resultCount, ref buffer);
        }

        /// <summary>
        /// Gets objects (fid, data) array containing changed rows features in the coreGeodatabaseFeatureSource
        /// </summary>
        /// <returns>Returns an array of objects (fid, data) containing rows with all their data values.</returns>
        internal IList<object> GetChangedRows()
        {
            int resultCount;
            NativeByteBuffer buffer;
            Interop.HandleException(CoreFeatureSourceNativeMethods.CoreFeatureSource_GetChangedRows(_pNativeFeatureSource,out buffer, out resultCount));
            return GetQueryResults(resultCount, ref buffer);
        }

        /// <summary>
        /// Gets an array of fids array containing deleted rows
        /// </summary>
        /// <returns>Returns an array of the deleted rows' fids, or null if there are none</returns>
        internal long[] GetDeletedRowIDs()
        {
            NativeByteBuffer buffer;
            Interop.HandleException(CoreFeatureSourceNativeMethods.CoreFeatureSource_GetDeletedRowIDs(_pNativeFeatureSource,out buffer));
            // The buffer begins with an Int64 count followed by that many Int64 ids; an empty
            // buffer yields null rather than an empty array.
            if (buffer.Buffer != IntPtr.Zero && !buffer.IsEmpty)
            {
                BinaryReader binReader = buffer.GetReader();
                long resultCount = binReader.ReadInt64();
                long[] idArray = new long[resultCount];
                for (long i = 0; i < resultCount; i++)
                    idArray[i] = binReader.ReadInt64();
                return idArray;
            }
            return null;
        }

        /// <summary>
        /// The returned id is passed to AcknowledgeUpload to close the same upload.
        /// </summary>
        internal long StartUpload()
        {
            long id;
            Interop.HandleException(CoreFeatureSourceNativeMethods.CoreFeatureSource_StartUpload(_pNativeFeatureSource, out id));
            return id;
        }

        internal void AcknowledgeUpload(long uploadID, long[] acceptedLocalInserts, long[] acceptedServerInserts, long[] rejected)
        {
            // Local and server insert arrays share one length taken from the local array, so they
            // must be paired index for index; for example, 3 local ids need 3 server ids.
            int acceptedLocalInsertsLength = acceptedLocalInserts != null ? acceptedLocalInserts.Length : 0;
            int rejectedLength = rejected != null ? rejected.Length : 0;
            Interop.HandleException(CoreFeatureSourceNativeMethods.CoreFeatureSource_AcknowledgeUpload(_pNativeFeatureSource, uploadID, acceptedLocalInserts, acceptedServerInserts, acceptedLocalInsertsLength, rejected, rejectedLength));
        }

        internal IList<object> QueryRelated(long relationshipID, long[] rowIDs, CoreQueryFilter queryFilter, out CoreFieldDefinition[] fields)
        {
            fields = null;
            // A negative relationship id, no row ids or a missing filter return null and leave
            // fields null.
            if (_pNativeFeatureSource == IntPtr.Zero || relationshipID < 0 || rowIDs == null || rowIDs.Length == 0 || queryFilter == null)
                return null;

            IntPtr queryFilterIntPtr = queryFilter.GetPtr();
            if (queryFilterIntPtr == IntPtr.Zero)
                return null;

            int fieldCount;
            NativeByteBuffer fieldsBuffer;
            int resultCount;
            NativeByteBuffer resultBuffer;
            Interop.HandleException(CoreFeatureSourceNativeMethods.CoreFeatureSource_QueryRelated(_pNativeFeatureSource, relationshipID, rowIDs, rowIDs.Length, queryFilterIntPtr, out fieldsBuffer, out fieldCount, out resultBuffer, out resultCount));
            // When there are no field definitions, rows are not read at all, even if resultCount
            // is positive.
            if (fieldsBuffer.IsEmpty || fieldCount <= 0)
                return null;
            BinaryReader binFieldsReader = fieldsBuffer.GetReader();
            fields = new CoreFieldDefinition[fieldCount];
            for (int i = 0; i < fieldCount; i++)
            {
                IntPtr fieldIntPtr = binFieldsReader.ReadIntPtr();
                if (fieldIntPtr != IntPtr.Zero)
                    fields[i] = new CoreFieldDefinition(fieldIntPtr);
            }
            IList<object> results = GetQueryResults(resultCount, ref resultBuffer);
            return results;
        }

       /// <summary>
        /// Imports all attachments info contained in a json file.
        /// </summary>
       /// <param name="featureID">ID of the parent feature to add the attachments with</param>
       internal void ImportAttachmentInfos(string jsonFilePath, long featureID)
        {
            // This checks the cache handle but passes the source handle, so it only runs for
            // sources made by the path constructor.
            if (_pNativeFeatureCache == IntPtr.Zero || string.IsNullOrWhiteSpace(jsonFilePath) || featureID < 0)
                return;
            Interop.HandleException(CoreFeatureSourceNativeMethods.CoreFeatureSource_ImportAttachmentInfos(_pNativeFeatureSource, jsonFilePath, featureID));
        }

        internal void ImportAttachmentData(long featureID, long attachmentID, CoreAttachment attachment)
        {
            if (_pNativeFeatureCache == IntPtr.Zero || featureID < 0 || attachmentID < 0 || attachment == null)
                return;
            Interop.HandleException(CoreFeatureSourceNativeMethods.CoreFeatureSource_ImportAttachmentData(_pNativeFeatureSource, featureID, attachmentID, attachment.GetPtr()));
        }

        /// <summary>
        /// Buffer layout: all field names first, then one type byte per field, then resultCount
        /// rows of fieldCount values in field order.
        /// </summary>
        private static IList<CoreAttachment> GetAttachmentInfos(int fieldCount, int resultCount, ref NativeByteBuffer resultBuffer)
        {
            // Any zero count or empty buffer yields null rather than an empty list.
            if (resultCount == 0 || fieldCount == 0 || resultBuffer.Buffer == IntPtr.Zero || resultBuffer.BufferLength == 0)
                return null;

            BinaryReader binReader = resultBuffer.GetReader();
            List<string> fieldNames = new List<string>();
            for (int i = 0; i < fieldCount; i++)
                fieldNames.Add(binReader.ReadUTF8String());

            List<RowValueType> fieldTypes = new List<RowValueType>();
            for (int i = 0; i < fieldCount; i++)
            {
                // Field types are single bytes here, unlike the Int32 tags used by the query
                // results reader.
                RowValueType type = (RowValueType)binReader.ReadByte();
                fieldTypes.Add(type);
            }

            List<CoreAttachment> coreAttachments = new List<CoreAttachment>();
            for (int i = 0; i < resultCount; i++)
            {
                Dictionary<string, object> values = new Dictionary<string, object>();
                for (int f = 0; f < fieldCount; f++)
                {
                    string name = fieldNames[f];
                    RowValueType fieldType = fieldTypes[f];

                    // Read the value
                    object value = binReader.ReadRowVariant(fieldType);
                    values[name] = value;
                }
                coreAttachments.Add(CoreAttachment.FromDictionary(values));
            }
            return coreAttachments;
        }

        internal CoreAttachment GetCoreAttachmentWithData(CoreAttachment attachment)
        {
            // On any failure to fetch, the input attachment is returned unchanged, so callers
            // cannot tell from the result whether data was loaded.
            if (_pNativeFeatureSource == IntPtr.Zero || attachment == null)
                return attachment;

            NativeByteBuffer resultBuffer;
            Interop.HandleException(CoreFeatureSourceNativeMethods.CoreFeatureSource_GetAttachment(_pNativeFeatureSource, attachment.ParentID, attachment.ID, out resultBuffer));
            if (resultBuffer.Buffer == IntPtr.Zero || resultBuffer.IsEmpty)
                return attachment;

            BinaryReader binReader = resultBuffer.GetReader();
            IntPtr attachmentIntPtr = binReader.ReadIntPtr();
            if (attachmentIntPtr != IntPtr.Zero)
                return new CoreAttachment(attachmentIntPtr);

            return attachment;
        }

        internal IList<CoreAttachment> GetInsertedAttachments()
        {
            if (_pNativeFeatureSource == IntPtr.Zero)
                return null;

            int resultCount, fieldCount;
            NativeByteBuffer resultBuffer;
            Interop.HandleException(CoreFeatureSourceNativeMethods.CoreFeatureSource_GetInsertedAttachments(_pNativeFeatureSource, out resultBuffer, out resultCount, out fieldCount));
            return GetAttachmentInfos(fieldCount, resultCount, ref resultBuffer);
        }

        internal IList<CoreAttachment> GetChangedAttachments()
        {
            if (_pNativeFeatureSource == IntPtr.Zero)
                return null;

            int resultCount, fieldCount;
            NativeByteBuffer resultBuffer;
            Interop.HandleException(CoreFeatureSourceNativeMethods.CoreFeatureSource_GetChangedAttachments(_pNativeFeatureSource, out resultBuffer, out resultCount, out fieldCount));
            return GetAttachmentInfos(fieldCount, resultCount, ref resultBuffer);
        }

        internal IList<CoreAttachment> GetDeletedAttachments()
        {
            if (_pNativeFeatureSource == IntPtr.Zero)
                return null;

            int resultCount, fieldCount;
            NativeByteBuffer resultBuffer;
            Interop.HandleException(CoreFeatureSourceNativeMethods.CoreFeatureSource_GetDeletedAttachments(_pNativeFeatureSource
                , out resultBuffer, out resultCount, out fieldCount));
            return GetAttachmentInfos(fieldCount, resultCount, ref resultBuffer);
        }

        internal long StartUploadAttachment()
        {
            // -1 signals that there is no native source.
            if (_pNativeFeatureSource == IntPtr.Zero)
                return -1;
            
            long id;
            Interop.HandleException(CoreFeatureSourceNativeMethods.CoreFeatureSource_StartUploadAttachment(_pNativeFeatureSource, out id));
            return id;
        }

        internal void AcknowledgeUploadAttachment(long uploadID, long[] acceptedLocalInserts, long[] acceptedServerInserts, long[] rejected)
        {
            if (_pNativeFeatureSource == IntPtr.Zero)
                return;

            // As with AcknowledgeUpload, the server insert array must match the local insert array
            // in length.
            int acceptedLocalInsertsLength = acceptedLocalInserts != null ? acceptedLocalInserts.Length : 0;
            int rejectedLength = rejected != null ? rejected.Length : 0;
            Interop.HandleException(CoreFeatureSourceNativeMethods.CoreFeatureSource_AcknowledgeUploadAttachment(_pNativeFeatureSource, uploadID, acceptedLocalInserts, acceptedServerInserts, acceptedLocalInsertsLength, rejected, rejectedLength));
        }

		#region IDisposable

		/// <summary>
		/// Destructor - calls Dispose
		/// </summary>
        ~CoreFeatureSource()
		{
		    if (_pNativeFeatureSource != IntPtr.Zero)
		    {
                // The cache handle is released together with the source handle, so both must
                // belong to the same native object; for a source wrapping only a pointer, the
                // cache is still zero.
                CoreFeatureSourceNativeMethods.CoreFeatureSource_Dispose(_pNativeFeatureSource, _pNativeFeatureCache);
		    }
            // Zeroing both handles keeps them from being released a second time.
            _pNativeFeatureSource = _pNativeFeatureCache = IntPtr.Zero;
		}

		#endregion

        /// <summary>
        /// Import JSON features into the CoreFeatureSource
        /// </summary>
        /// <param name="json">the JSON to import</param>
        /// <param name="delete_existing">True to first delete all existing features</param>
        /// <param name="preserveEditsIfDelete">True to delete all existing features but preserve edits on Clean-Preserve-Edits</param>
        /// <returns>true if the features were imported successfully</returns>
		internal bool ImportFeatures(string json, bool delete_existing, bool preserveEditsIfDelete)
		{
            bool bSuccess = false;
            // Import holds the write lock, so no other locked row or attachment edit runs during
            // it.
            lock (sqlLock)
            {
                Interop.HandleException(CoreFeatureSourceNativeMethods.CoreFeatureSource_ImportFeatures(_pNativeFeatureSource, json,
                                                                delete_existing, preserveEditsIfDelete, out bSuccess));
            }
            return bSuccess;
		}


        /// <summary>
        /// Create a CoreFeatureSource using a specific shapefile
        /// </summary>
        /// <param name="filename">Full path to shapefile</param>
        /// <returns>the new CoreFeaturesource</returns>
        internal static CoreFeatureSource FromShapefile(string filename)
        {
            ArcGISRuntimeEnvironment.Initialize(); 
            IntPtr p;
            Interop.HandleException(CoreFeatureSourceNativeMethods.CoreFeatureSource_CreateFromShapeFile(out p, filename));
            // This wrapper has no cache handle, so attachment imports on it do nothing.
            return new CoreFeatureSource(p);
        }

        /// <summary>
        /// Gets the geometry type of the CoreFeatureSource
        /// </summary>
        internal CoreGeometryType GeometryType
        {
            get
            {
                int nGeomType = 0;
                Interop.HandleException(CoreFeatureSourceNativeMethods.CoreFeatureSource_GetGeometryType(_pNativeFeatureSource, out nGeomType));
                // The native int is cast directly, so unknown values become unnamed enum values
                // rather than failing.
                return (CoreGeometryType) nGeomType;
            }
        }
	}
}
