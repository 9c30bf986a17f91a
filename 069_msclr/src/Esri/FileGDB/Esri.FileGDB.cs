/*
 * Wraps native file geodatabase objects in managed classes that each own one unmanaged block. A
 * constructor allocates a fixed-size block with AllocHGlobal, runs the native Init on it and keeps
 * the returned pointer; Dispose or the finalizer later runs Shutdown. Methods forward to the
 * native object and turn a negative HRESULT into a FileGDBException through FromError. Getters
 * that return another wrapper create an empty one first and let the native call fill it, so the
 * caller receives a new object it owns. Table keeps its Geodatabase so that closing goes through
 * it. Search and ExecuteSQL return a RowCollection that only stores the query arguments.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Esri.FileGDB
{
    /// <summary>
    /// Marked serializable; the class adds no fields of its own, and the error code it carries is
    /// the base HResult.
    /// </summary>
    [Serializable]
    public class FileGDBException : Exception
    {
        /// <summary>
        /// Stores the native result code in HResult so ErrorCode can return it; a failed call
        /// returning a negative code keeps that exact value.
        /// </summary>
        internal FileGDBException(int hr, string message)
            : base(message)
        {
            HResult = hr;
        }

        /// <summary>
        /// Used for failures found on the managed side, such as an unknown field name; HResult
        /// stays at the base default.
        /// </summary>
        internal FileGDBException(string message)
            : base(message)
        {
        }

        internal FileGDBException()
        {
        }

        /// <summary>
        /// Read-only view of HResult, which only the two-argument constructor sets.
        /// </summary>
        public int ErrorCode
        {
            get
            {
                return HResult;
            }
        }
    }


    public sealed partial class ByteArray
        : IDisposable
    {
        /// <summary>
        /// Pointer returned by Init on the unmanaged block.
        /// </summary>
        private unsafe FileGDBAPI.ByteArray* _NativeByteArray;

        /// <summary>
        /// Places a native byte array of the given length in a fresh unmanaged block. If Init
        /// throws, constructed is still false and the finally frees the block, so nothing leaks; on
        /// success the block stays with the wrapper.
        /// </summary>
        public unsafe ByteArray(UInt64 length)
        {
            FileGDBAPI.ByteArray* tempNativeByteArray = (FileGDBAPI.ByteArray*)Marshal.AllocHGlobal(24);
            // Set only after Init returns; the finally reads it to decide whether the block must
            // be freed here.
            Boolean constructed = false;

            try
            {
                if (tempNativeByteArray != null)
                {
                    _NativeByteArray = tempNativeByteArray->Init(length);
                }
                else
                {
                    _NativeByteArray = null;
                }

                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    Marshal.FreeHGlobal((IntPtr)tempNativeByteArray);
                }
            }
        }

        /// <summary>
        /// Builds a zero-length array; Row.GetBinary uses it as the target that the native call
        /// fills.
        /// </summary>
        internal unsafe ByteArray()
        {
            FileGDBAPI.ByteArray* tempNativeByteArray = (FileGDBAPI.ByteArray*)Marshal.AllocHGlobal(24);
            Boolean constructed = false;

            try
            {
                if (tempNativeByteArray != null)
                {
                    _NativeByteArray = tempNativeByteArray->Init(0);
                }
                else
                {
                    _NativeByteArray = null;
                }

                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    Marshal.FreeHGlobal((IntPtr)tempNativeByteArray);
                }
            }
        }

        /// <summary>
        /// Returns the native Allocate result as it is; a false result raises no exception.
        /// </summary>
        public unsafe Boolean Allocate(UInt64 length)
        {
            return (NativeByteArray->Allocate(length));
        }

        #region IDisposable Members

        /// <summary>
        /// The attribute lets this method see corrupted-state exceptions raised by native code
        /// during release. Both branches run Shutdown, so release happens whether the call comes
        /// from Dispose or from the finalizer.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected void Dispose(Boolean disposing)
        {
            if (disposing)
            {
                Shutdown();
            }
            else
            {
                Shutdown();
            }
        }

        /// <summary>
        /// Covers wrappers that were never disposed; it runs on the finalizer thread.
        /// </summary>
        ~ByteArray()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            // After an explicit Dispose the finalizer is suppressed, so the finalizer does not run
            // Shutdown a second time.
            GC.SuppressFinalize(this);
        }

        #endregion
    }

    public sealed partial class Envelope
        : IDisposable
    {
        /// <summary>
        /// Native envelope pointer returned by Init.
        /// </summary>
        private unsafe FileGDBAPI.Envelope* _NativeEnvelope;

        /// <summary>
        /// The native initializer takes both X bounds before the Y bounds (XMin, XMax, YMin, YMax),
        /// which differs from this constructor's parameter order; keep the two orders matched when
        /// editing either side.
        /// </summary>
        public unsafe Envelope(
            Double XMin,
            Double YMin,
            Double XMax,
            Double YMax)
        {
            FileGDBAPI.Envelope* tempNativeEnvelope = (FileGDBAPI.Envelope*)Marshal.AllocHGlobal(48);
            Boolean constructed = false;

            try
            {
                if (tempNativeEnvelope != null)
                {
                    _NativeEnvelope = tempNativeEnvelope->Init(
                        XMin,
                        XMax,
                        YMin,
                        YMax);
                }
                else
                {
                    _NativeEnvelope = null;
                }

                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    Marshal.FreeHGlobal((IntPtr)tempNativeEnvelope);
                }
            }
        }

        /// <summary>
        /// Default-initialized native envelope; Table.Extent passes one of these to GetExtent to be
        /// filled.
        /// </summary>
        public unsafe Envelope()
        {
            FileGDBAPI.Envelope* tempNativeEnvelope = (FileGDBAPI.Envelope*)Marshal.AllocHGlobal(48);
            Boolean constructed = false;

            try
            {
                if (tempNativeEnvelope != null)
                {
                    _NativeEnvelope = tempNativeEnvelope->Init();
                }
                else
                {
                    _NativeEnvelope = null;
                }

                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    Marshal.FreeHGlobal((IntPtr)tempNativeEnvelope);
                }
            }
        }

        /// <summary>
        /// Reads and writes the native xMin field directly, with no check against xMax.
        /// </summary>
        public unsafe Double xMin
        {
            get
            {
                return (NativeEnvelope->xMin);
            }
            set
            {
                NativeEnvelope->xMin = value;
            }
        }

        /// <summary>
        /// Computed by the native object on each read, so it reflects any earlier SetEmpty call or
        /// field write.
        /// </summary>
        public unsafe Boolean IsEmpty
        {
            get
            {
                return (NativeEnvelope->IsEmpty());
            }
        }

        public unsafe void SetEmpty()
        {
            NativeEnvelope->SetEmpty();
        }

        #region IDisposable Members

        [HandleProcessCorruptedStateExceptions]
        protected void Dispose(Boolean disposing)
        {
            if (disposing)
            {
                Shutdown();
            }
            else
            {
                Shutdown();
            }
        }

        ~Envelope()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion
    }

    public sealed class ErrorInfo
    {
        public static void ClearErrors()
        {
            FileGDBAPI.ErrorInfo.ClearErrors();
        }
    }

    public sealed partial class GeometryDef
        : IDisposable
    {
        /// <summary>
        /// Native geometry definition pointer returned by Init.
        /// </summary>
        private unsafe FileGDBAPI.GeometryDef* _NativeGeometryDef;

        public unsafe GeometryDef()
        {
            FileGDBAPI.GeometryDef* tempNativeGeometryDef = (FileGDBAPI.GeometryDef*)Marshal.AllocHGlobal(128);
            Boolean constructed = false;

            try
            {
                if (tempNativeGeometryDef != null)
                {
                    _NativeGeometryDef = tempNativeGeometryDef->Init();
                }
                else
                {
                    _NativeGeometryDef = null;
                }

                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    Marshal.FreeHGlobal((IntPtr)tempNativeGeometryDef);
                }
            }
        }

        /// <summary>
        /// Write-only. The boxed value is cast to GeometryType and then to the native enum with the
        /// same numeric value, so callers must pass a GeometryType.
        /// </summary>
        public unsafe Enum geometryType
        {
            set
            {
                FileGDBAPI.GeometryType nativeGeometryType = (FileGDBAPI.GeometryType)(GeometryType)value;
                _NativeGeometryDef->put_GeometryType(nativeGeometryType);
            }
        }

        /// <summary>
        /// HasZ and HasM are write-only flags forwarded without checking a result code.
        /// </summary>
        public unsafe Boolean HasZ
        {
            set
            {
                _NativeGeometryDef->put_HasZ(value);
            }
        }

        public unsafe Boolean HasM
        {
            set
            {
                _NativeGeometryDef->put_HasM(value);
            }
        }

        /// <summary>
        /// The getter builds a new SpatialReference, lets the native call fill it and throws on a
        /// negative result; on success the caller owns the returned object. In the setter, a null
        /// value throws NullReferenceException when its native pointer is read, before any native
        /// call.
        /// </summary>
        public unsafe SpatialReference spatialReference
        {
            get
            {
                Int32 hr = 0;
                SpatialReference spatialReference = new SpatialReference();

                hr = _NativeGeometryDef->get_SpatialReference(spatialReference.NativeSpatialReference);

                if (hr < 0)
                {
                    throw (FileGDBException.FromError(hr));
                }

                return (spatialReference);
            }
            set
            {
                Int32 hr = _NativeGeometryDef->put_SpatialReference(value.NativeSpatialReference);

                if (hr < 0)
                {
                    throw (FileGDBException.FromError(hr));
                }
            }
        }

        #region IDisposable Members

        [HandleProcessCorruptedStateExceptions]
        protected void Dispose(Boolean disposing)
        {
            if (disposing)
            {
                Shutdown();
            }
            else
            {
                Shutdown();
            }
        }

        ~GeometryDef()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion
    }

    public sealed partial class FieldDef
        : IDisposable
    {
        /// <summary>
        /// Native field definition pointer returned by Init.
        /// </summary>
        private unsafe FileGDBAPI.FieldDef* _NativeFieldDef;

        public unsafe FieldDef()
        {
            FileGDBAPI.FieldDef* tempNativeFieldDef = (FileGDBAPI.FieldDef*)Marshal.AllocHGlobal(208);
            Boolean constructed = false;

            try
            {
                if (tempNativeFieldDef != null)
                {
                    _NativeFieldDef = tempNativeFieldDef->Init();
                }
                else
                {
                    _NativeFieldDef = null;
                }

                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    Marshal.FreeHGlobal((IntPtr)tempNativeFieldDef);
                }
            }
        }

        /// <summary>
        /// Uses the same two-step cast as GeometryDef.geometryType, so the value must be a
        /// FieldType.
        /// </summary>
        public unsafe Enum Type
        {
            set
            {
                FileGDBAPI.FieldType nativeFieldType = (FileGDBAPI.FieldType)(FieldType)value;
                _NativeFieldDef->put_Type(nativeFieldType);
            }
        }

        /// <summary>
        /// Forwarded with no result check, like IsNullable.
        /// </summary>
        public unsafe Int32 Length
        {
            set
            {
                _NativeFieldDef->put_Length(value);
            }
        }

        public unsafe Boolean IsNullable
        {
            set
            {
                _NativeFieldDef->put_IsNullable(value);
            }
        }

        /// <summary>
        /// Mirrors GeometryDef.spatialReference: the getter returns a new GeometryDef filled
        /// natively, and a negative HRESULT throws in either direction.
        /// </summary>
        public unsafe GeometryDef geometryDef
        {
            get
            {
                Int32 hr = 0;
                GeometryDef geometryDef = new GeometryDef();

                hr = _NativeFieldDef->get_GeometryDef(geometryDef.NativeGeometryDef);

                if (hr < 0)
                {
                    throw (FileGDBException.FromError(hr));
                }

                return (geometryDef);
            }
            set
            {
                Int32 hr = _NativeFieldDef->put_GeometryDef(value.NativeGeometryDef);

                if (hr < 0)
                {
                    throw (FileGDBException.FromError(hr));
                }
            }
        }

        #region IDisposable Members

        [HandleProcessCorruptedStateExceptions]
        protected void Dispose(Boolean disposing)
        {
            if (disposing)
            {
                Shutdown();
            }
            else
            {
                Shutdown();
            }
        }

        ~FieldDef()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion
    }

    public partial class FieldInfo
        : IDisposable
    {
        /// <summary>
        /// Lazily built map from each lowercased field name to its index, shared by the name
        /// lookups.
        /// </summary>
        Hashtable _FieldNames;

        private unsafe FileGDBAPI.FieldInfo* _NativeFieldInfo;

        /// <summary>
        /// Internal: Table and Row create it empty, and their native GetFieldInformation fills the
        /// native object.
        /// </summary>
        internal unsafe FieldInfo()
        {
            _FieldNames = new Hashtable();

            FileGDBAPI.FieldInfo* tempNativeFieldInfo = (FileGDBAPI.FieldInfo*)Marshal.AllocHGlobal(8);
            Boolean constructed = false;

            try
            {
                if (tempNativeFieldInfo != null)
                {
                    _NativeFieldInfo = tempNativeFieldInfo->Init();
                }
                else
                {
                    _NativeFieldInfo = null;
                }

                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    Marshal.FreeHGlobal((IntPtr)tempNativeFieldInfo);
                }
            }
        }

        /// <summary>
        /// Builds the map only while it is empty, so later lookups reuse it. With Count 3 and names
        /// "OBJECTID", "Shape" and "Name", it holds objectid→0, shape→1 and name→2. When Count is 0
        /// the map stays empty and the loop is retried on every call. Two names that differ only in
        /// case make Hashtable.Add throw ArgumentException.
        /// </summary>
        private void GetFieldNames()
        {
            if (_FieldNames.Count <= 0)
            {
                Int32 FieldIndex = Count;

                for (Int32 i = 0; i < FieldIndex; i++)
                {
                    _FieldNames.Add(GetFieldName(i).ToLower(), i);
                }
            }
        }

        /// <summary>
        /// Lookup ignores case through the lowercased map. In the example above, "SHAPE" gives 1,
        /// an unknown name gives -1, and a null name throws on ToLower.
        /// </summary>
        private Int32 GetFieldNameIndex(String name)
        {
            GetFieldNames();

            if (_FieldNames.ContainsKey(name.ToLower()))
            {
                return ((Int32)_FieldNames[name.ToLower()]);
            }
            else
            {
                return (-1);
            }
        }

        #region IDisposable Members
        /// <summary>
        /// Virtual here because this class is not sealed.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(Boolean disposing)
        {
            if (disposing)
            {
                Shutdown();
            }
            else
            {
                Shutdown();
            }
        }

        ~FieldInfo()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion
    }

    public sealed partial class Table
        : IDisposable
    {
        /// <summary>
        /// Owning geodatabase, needed by Close and NativeGeodatabase; holding it also keeps the
        /// Geodatabase wrapper reachable while the table is.
        /// </summary>
        private Geodatabase _Geodatabase;

        private unsafe FileGDBAPI.Table* _NativeTable;

        /// <summary>
        /// Stores the owning geodatabase before allocating, so the reference is set even if native
        /// allocation fails.
        /// </summary>
        internal unsafe Table(
            Geodatabase geodatabase)
        {
            _Geodatabase = geodatabase;

            FileGDBAPI.Table* tempNativeTable = (FileGDBAPI.Table*)Marshal.AllocHGlobal(56);
            Boolean constructed = false;

            try
            {
                if (tempNativeTable != null)
                {
                    _NativeTable = tempNativeTable->Init();
                }
                else
                {
                    _NativeTable = null;
                }

                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    Marshal.FreeHGlobal((IntPtr)tempNativeTable);
                }
            }
        }

        /// <summary>
        /// Closing is a geodatabase operation: the owning geodatabase's native CloseTable receives
        /// this table's native pointer.
        /// </summary>
        public unsafe void Close()
        {
            Int32 hr = (_Geodatabase.NativeGeodatabase)->CloseTable(NativeTable);

            if (hr < 0)
            {
                throw (FileGDBException.FromError(hr));
            }
        }

        /// <summary>
        /// Each read allocates a fresh FieldInfo, so its name map is rebuilt on every call; keep
        /// the result when looking up many names.
        /// </summary>
        public unsafe FieldInfo FieldInformation
        {
            get
            {
                Int32 hr = 0;
                FieldInfo fieldInfo = new FieldInfo();

                hr = NativeTable->GetFieldInformation(fieldInfo.NativeFieldInfo);

                if (hr < 0)
                {
                    throw (FileGDBException.FromError(hr));
                }

                return (fieldInfo);
            }
        }

        /// <summary>
        /// AddField and AddIndex pass only the definitions' native pointers; the managed
        /// definitions stay with the caller.
        /// </summary>
        public unsafe void AddField(
            FieldDef fieldDef)
        {
            Int32 hr = NativeTable->AddField(
                fieldDef.NativeFieldDef);

            if (hr < 0)
            {
                throw (FileGDBException.FromError(hr));
            }
        }

        public unsafe void AddIndex(
            IndexDef indexDef)
        {
            Int32 hr = NativeTable->AddIndex(
                indexDef.NativeIndexDef);

            if (hr < 0)
            {
                throw (FileGDBException.FromError(hr));
            }
        }

        /// <summary>
        /// Write-only; a negative result from the native setter throws.
        /// </summary>
        public unsafe Int32 DefaultSubtypeCode
        {
            set
            {
                Int32 hr = NativeTable->SetDefaultSubtypeCode(value);

                if (hr < 0)
                {
                    throw (FileGDBException.FromError(hr));
                }
            }
        }

        public unsafe void DisableSubtypes()
        {
            Int32 hr = NativeTable->DisableSubtypes();

            if (hr < 0)
            {
                throw (FileGDBException.FromError(hr));
            }
        }

        /// <summary>
        /// Maps RowInstance.Recycle to true and any other value to false through a byte flag, so
        /// Recycle gives 1 and then true. No native call happens here: the RowCollection keeps the
        /// table, subfields and where clause, with a null geodatabase, SQL and envelope.
        /// </summary>
        public RowCollection Search(
            String subfields,
            String whereClause,
            RowInstance rowInstance)
        {
            Byte Recycling = (Byte)(RowInstance.Recycle == rowInstance ? 1 : 0);

            return (new RowCollection(
                null,
                null,
                this,
                subfields,
                whereClause,
                null,
                Recycling == 0 ? false : true));
        }

        /// <summary>
        /// Same as the overload above, but the envelope is also kept for the enumerator.
        /// </summary>
        public RowCollection Search(
            String subfields,
            String whereClause,
            Envelope envelope,
            RowInstance rowInstance)
        {
            Byte Recycling = (Byte)(RowInstance.Recycle == rowInstance ? 1 : 0);

            return (new RowCollection(
                null,
                null,
                this,
                subfields,
                whereClause,
                envelope,
                Recycling == 0 ? false : true));
        }

        /// <summary>
        /// Returns an empty Row wrapper that the native CreateRowObject fills; callers set its
        /// fields with the Set methods and then pass it to Insert.
        /// </summary>
        public unsafe Row CreateRowObject()
        {
            Int32 hr = 0;
            Row row = new Row();

            hr = NativeTable->CreateRowObject(row.NativeRow);

            if (hr < 0)
            {
                throw (FileGDBException.FromError(hr));
            }

            return (row);
        }

        /// <summary>
        /// Insert, Update and Delete pass the row's native pointer; on failure they throw, and the
        /// row wrapper stays with the caller to dispose.
        /// </summary>
        public unsafe void Insert(
            Row row)
        {
            Int32 hr = NativeTable->Insert(row.NativeRow);

            if (hr < 0)
            {
                throw (FileGDBException.FromError(hr));
            }
        }

        public unsafe void Update(
            Row row)
        {
            Int32 hr = NativeTable->Update(row.NativeRow);

            if (hr < 0)
            {
                throw (FileGDBException.FromError(hr));
            }
        }

        public unsafe void Delete(
            Row row)
        {
            Int32 hr = NativeTable->Delete(row.NativeRow);

            if (hr < 0)
            {
                throw (FileGDBException.FromError(hr));
            }
        }

        /// <summary>
        /// Returns a fresh Envelope filled by the native GetExtent; the caller owns it.
        /// </summary>
        public unsafe Envelope Extent
        {
            get
            {
                Int32 hr = 0;
                Envelope extent = new Envelope();

                hr = NativeTable->GetExtent(extent.NativeEnvelope);

                if (hr < 0)
                {
                    throw (FileGDBException.FromError(hr));
                }

                return (extent);
            }
        }

        /// <summary>
        /// SetWriteLock and FreeWriteLock are separate calls, and nothing here tracks whether a
        /// lock is held, so pairing them is left to the caller.
        /// </summary>
        public unsafe void SetWriteLock()
        {
            Int32 hr = NativeTable->SetWriteLock();

            if (hr < 0)
            {
                throw (FileGDBException.FromError(hr));
            }
        }

        public unsafe void FreeWriteLock()
        {
            Int32 hr = NativeTable->FreeWriteLock();

            if (hr < 0)
            {
                throw (FileGDBException.FromError(hr));
            }
        }

        /// <summary>
        /// Passes the flag straight to the native SetLoadOnlyMode.
        /// </summary>
        public unsafe void LoadOnlyMode(
            Boolean loadOnlyMode)
        {
            Int32 hr = NativeTable->SetLoadOnlyMode(loadOnlyMode);

            if (hr < 0)
            {
                throw (FileGDBException.FromError(hr));
            }
        }

        /// <summary>
        /// Lets code that holds only the table reach the owning geodatabase's native pointer.
        /// </summary>
        internal unsafe FileGDBAPI.Geodatabase* NativeGeodatabase
        {
            get
            {
                return (_Geodatabase.NativeGeodatabase);
            }
        }

        #region IDisposable Members

        [HandleProcessCorruptedStateExceptions]
        protected void Dispose(Boolean disposing)
        {
            if (disposing)
            {
                Shutdown();
            }
            else
            {
                Shutdown();
            }
        }

        ~Table()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion
    }

    public sealed partial class Row
        : IDisposable
    {
        /// <summary>
        /// Native row pointer returned by Init.
        /// </summary>
        private unsafe FileGDBAPI.Row* _NativeRow;

        /// <summary>
        /// Name map read by IsValidFieldName and FieldType after GetFieldNames.
        /// </summary>
        Hashtable _FieldNames;

        /// <summary>
        /// Internal: Table.CreateRowObject creates it empty, and the native call fills it.
        /// </summary>
        internal unsafe Row()
        {
            FileGDBAPI.Row* tempNativeRow = (FileGDBAPI.Row*)Marshal.AllocHGlobal(64);
            Boolean constructed = false;

            try
            {
                if (tempNativeRow != null)
                {
                    _NativeRow = tempNativeRow->Init();
                }
                else
                {
                    _NativeRow = null;
                }

                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    Marshal.FreeHGlobal((IntPtr)tempNativeRow);
                }
            }
        }

        /// <summary>
        /// The setters take a field number rather than a name; a negative native result throws.
        /// </summary>
        public unsafe void SetNull(Int32 fieldNumber)
        {
            Int32 hr = NativeRow->SetNull(fieldNumber);

            if (hr < 0)
            {
                throw (FileGDBException.FromError(hr));
            }
        }

        /// <summary>
        /// Returns a new ShapeBuffer filled from the row; a negative HRESULT throws before anything
        /// is returned.
        /// </summary>
        public unsafe ShapeBuffer GetGeometry()
        {
            Int32 hr = 0;
            ShapeBuffer shapeBuffer = new ShapeBuffer();

            hr = NativeRow->GetGeometry(shapeBuffer.NativeShapeBuffer);

            if (hr < 0)
            {
                throw (FileGDBException.FromError(hr));
            }

            return (shapeBuffer);
        }

        public unsafe void SetGeometry(
            ShapeBuffer shapeBuffer)
        {
            Int32 hr = NativeRow->SetGeometry(
                shapeBuffer.NativeShapeBuffer);

            if (hr < 0)
            {
                throw (FileGDBException.FromError(hr));
            }
        }

        public unsafe void SetShort(
            Int32 fieldNumber,
            Int16 value)
        {
            Int32 hr = NativeRow->SetShort(
                fieldNumber,
                value);

            if (hr < 0)
            {
                throw (FileGDBException.FromError(hr));
            }
        }

        public unsafe void SetInteger(
            Int32 fieldNumber,
            Int32 value)
        {
            Int32 hr = NativeRow->SetInteger(
                fieldNumber,
                value);

            if (hr < 0)
            {
                throw (FileGDBException.FromError(hr));
            }
        }

        public unsafe void SetFloat(
            Int32 fieldNumber,
            Single value)
        {
            Int32 hr = NativeRow->SetFloat(
                fieldNumber,
                value);

            if (hr < 0)
            {
                throw (FileGDBException.FromError(hr));
            }
        }

        public unsafe void SetDouble(
            Int32 fieldNumber,
            Double value)
        {
            Int32 hr = NativeRow->SetDouble(
                fieldNumber,
                value);

            if (hr < 0)
            {
                throw (FileGDBException.FromError(hr));
            }
        }

        /// <summary>
        /// Creates an empty ByteArray with the internal zero-length constructor, lets the native
        /// GetBinary fill it, and returns it for the caller to dispose.
        /// </summary>
        public unsafe ByteArray GetBinary(
            Int32 fieldNumber)
        {
            Int32 hr = 0;
            ByteArray byteArray = new ByteArray();

            hr = NativeRow->GetBinary(fieldNumber, byteArray.NativeByteArray);

            if (hr < 0)
            {
                throw (FileGDBException.FromError(hr));
            }

            return (byteArray);
        }

        /// <summary>
        /// A null value throws NullReferenceException when its native pointer is read.
        /// </summary>
        public unsafe void SetBinary(
            Int32 fieldNumber,
            ByteArray value)
        {
            Int32 hr = NativeRow->SetBinary(
                fieldNumber,
                value.NativeByteArray);

            if (hr < 0)
            {
                throw (FileGDBException.FromError(hr));
            }
        }

        /// <summary>
        /// Same pattern as Table.FieldInformation: every read returns a new FieldInfo.
        /// </summary>
        public unsafe FieldInfo FieldInformation
        {
            get
            {
                Int32 hr = 0;
                FieldInfo fieldInfo = new FieldInfo();

                hr = NativeRow->GetFieldInformation(fieldInfo.NativeFieldInfo);

                if (hr < 0)
                {
                    throw (FileGDBException.FromError(hr));
                }

                return (fieldInfo);
            }
        }

        /// <summary>
        /// Reads a field by name: it checks the name, looks up its field type, then calls the
        /// matching typed getter. A Double field "Area" returns GetDouble("Area") boxed as Object.
        /// OID, Geometry and GlobalID ignore the name and call parameterless getters. Unknown names
        /// or types throw FileGDBException.
        /// </summary>
        public Object this[String field]
        {
            get
            {
                if (!IsValidFieldName(field))
                {
                    throw new FileGDBException("Unknown field!  Field: " + field);
                }

                Enum nativeFieldType = FieldType(field);

                // FieldType returns null for a name missing from the map, and this branch handles
                // that case.
                if (null == nativeFieldType)
                {
                    throw new FileGDBException("Unknown field type!  Field: " + field);
                }

                switch ((Esri.FileGDB.FieldType)nativeFieldType)
                {
                    case Esri.FileGDB.FieldType.SmallInteger:
                        return (GetShort(field));
                    case Esri.FileGDB.FieldType.Integer:
                        return (GetInteger(field));
                    case Esri.FileGDB.FieldType.Single:
                        return (GetFloat(field));
                    case Esri.FileGDB.FieldType.Double:
                        return (GetDouble(field));
                    case Esri.FileGDB.FieldType.String:
                        return (GetString(field));
                    case Esri.FileGDB.FieldType.Date:
                        return (GetDate(field));
                    case Esri.FileGDB.FieldType.OID:
                        return (GetOID());
                    case Esri.FileGDB.FieldType.Geometry:
                        return (GetGeometry());
                    case Esri.FileGDB.FieldType.Blob:
                        return (GetBinary(field));
                    case Esri.FileGDB.FieldType.Raster:
                        return (GetRaster(field));
                    case Esri.FileGDB.FieldType.GUID:
                        return (GetGUID(field));
                    case Esri.FileGDB.FieldType.GlobalID:
                        return (GetGlobalID());
                    case Esri.FileGDB.FieldType.XML:
                        return (GetXML(field));
                    // Any type outside the listed cases ends here, with the type in the message.
                    default:
                        throw new FileGDBException("Unknown field type!  Field type: " + nativeFieldType);
                }
            }
        }

        /// <summary>
        /// Tests membership in the lowercased map, so the check ignores case.
        /// </summary>
        Boolean IsValidFieldName(String fieldName)
        {
            GetFieldNames();

            return (_FieldNames.ContainsKey(fieldName.ToLower()) ? true : false);
        }

        /// <summary>
        /// Returns the value stored for the name, cast to Enum, or null when the name is absent.
        /// </summary>
        Enum FieldType(String fieldName)
        {
            GetFieldNames();

            if (_FieldNames.ContainsKey(fieldName.ToLower()))
            {
                return ((Enum)_FieldNames[fieldName.ToLower()]);
            }
            else
            {
                return (null);
            }
        }

        #region IDisposable Members

        [HandleProcessCorruptedStateExceptions]
        protected void Dispose(Boolean disposing)
        {
            if (disposing)
            {
                Shutdown();
            }
            else
            {
                Shutdown();
            }
        }

        ~Row()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion
    }

    /// <summary>
    /// Holds query arguments only; the rows come from RowCollectionEnumerator.
    /// </summary>
    public sealed class RowCollection
        : IEnumerable<Row>, IDisposable
    {
        private Geodatabase _Geodatabase;
        private String _sqlStmt;
        private Table _Table;
        private String _SubField;
        private String _WhereClause;
        private Envelope _Envelope;
        /// <summary>
        /// True when the caller asked for RowInstance.Recycle.
        /// </summary>
        private Boolean _Recycling;

        /// <summary>
        /// Receives either a geodatabase and SQL (from ExecuteSQL) or a table, subfields, where
        /// clause and optional envelope (from Search); the arguments that do not apply are null.
        /// </summary>
        internal RowCollection(
            Geodatabase geodatabase,
            String sqlStatemnet,
            Table table,
            String subField,
            String whereClause,
            Envelope envelope,
            Boolean recycling)
        {
            _Geodatabase = geodatabase;
            _sqlStmt = sqlStatemnet;
            _Table = table;
            _SubField = subField;
            _WhereClause = whereClause;
            _Envelope = envelope;
            _Recycling = recycling;
        }

        #region IEnumerable<Row> Members

        /// <summary>
        /// Each call builds a new enumerator from the stored arguments, so every foreach gets its
        /// own.
        /// </summary>
        public IEnumerator<Row> GetEnumerator()
        {
            return new RowCollectionEnumerator(
                _Geodatabase,
                _sqlStmt,
                _Table,
                _SubField,
                _WhereClause,
                _Envelope,
                _Recycling);
        }

        #endregion

        #region IEnumerable Members

        /// <summary>
        /// The non-generic path returns the same enumerator as the generic one.
        /// </summary>
        public IEnumerator GetEnumeratorNonGeneric()
        {
            return GetEnumerator();
        }

        IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return this.GetEnumeratorNonGeneric();
        }

        #endregion

        #region IDisposable Members
        /// <summary>
        /// Empty because the collection holds only references to other wrappers and no native
        /// memory of its own.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected void Dispose(Boolean disposing)
        {
        }

        ~RowCollection()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion
    }

    public sealed partial class SpatialReference
        : IDisposable
    {
        /// <summary>
        /// Native spatial reference pointer returned by Init.
        /// </summary>
        private unsafe FileGDBAPI.SpatialReference* _NativeSpatialReference;

        /// <summary>
        /// Public so callers can build one, set its values and assign it to
        /// GeometryDef.spatialReference.
        /// </summary>
        public unsafe SpatialReference()
        {
            FileGDBAPI.SpatialReference* tempNativeSpatialReference = (FileGDBAPI.SpatialReference*)Marshal.AllocHGlobal(120);
            Boolean constructed = false;

            try
            {
                if (tempNativeSpatialReference != null)
                {
                    _NativeSpatialReference = tempNativeSpatialReference->Init();
                }
                else
                {
                    _NativeSpatialReference = null;
                }

                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    Marshal.FreeHGlobal((IntPtr)tempNativeSpatialReference);
                }
            }
        }

        /// <summary>
        /// This and the setters below write straight to the native object without reading a result
        /// code; the values are not range-checked here.
        /// </summary>
        public unsafe Int32 spatialReferenceID
        {
            set
            {
                _NativeSpatialReference->put_SpatialReferenceID(value);
            }
        }

        public unsafe Double xyResolution
        {
            set
            {
                _NativeSpatialReference->put_XYResolution(value);
            }
        }

        public unsafe Double xyTolerance
        {
            set
            {
                _NativeSpatialReference->put_XYTolerance(value);
            }
        }

        public unsafe Double zFalseOrigin
        {
            set
            {
                _NativeSpatialReference->put_ZFalseOrigin(value);
            }
        }

        public unsafe Double zResolution
        {
            set
            {
                _NativeSpatialReference->put_ZResolution(value);
            }
        }

        public unsafe Double zTolerance
        {
            set
            {
                _NativeSpatialReference->put_ZTolerance(value);
            }
        }

        public unsafe Double mFalseOrigin
        {
            set
            {
                _NativeSpatialReference->put_MFalseOrigin(value);
            }
        }

        public unsafe Double mResolution
        {
            set
            {
                _NativeSpatialReference->put_MResolution(value);
            }
        }

        public unsafe Double mTolerance
        {
            set
            {
                _NativeSpatialReference->put_MTolerance(value);
            }
        }

        #region IDisposable Members
        [HandleProcessCorruptedStateExceptions]
        protected void Dispose(Boolean disposing)
        {
            if (disposing)
            {
                Shutdown();
            }
            else
            {
                Shutdown();
            }
        }

        ~SpatialReference()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion
    }

    public sealed partial class Geodatabase
        : IDisposable
    {
        /// <summary>
        /// Native geodatabase pointer; Table wrappers reach it through their stored Geodatabase.
        /// </summary>
        private unsafe FileGDBAPI.Geodatabase* _NativeGeodatabase;

        /// <summary>
        /// Internal, so callers cannot construct one directly.
        /// </summary>
        internal unsafe Geodatabase()
        {
            FileGDBAPI.Geodatabase* tempNativeGeodatabase = (FileGDBAPI.Geodatabase*)Marshal.AllocHGlobal(24);
            Boolean constructed = false;

            try
            {
                if (tempNativeGeodatabase != null)
                {
                    _NativeGeodatabase = tempNativeGeodatabase->Init();
                }
                else
                {
                    _NativeGeodatabase = null;
                }

                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    Marshal.FreeHGlobal((IntPtr)tempNativeGeodatabase);
                }
            }
        }

        /// <summary>
        /// A negative native result throws FileGDBException.
        /// </summary>
        public unsafe void Close()
        {
            Int32 hr = NativeGeodatabase->Close();

            if (hr < 0)
            {
                throw (FileGDBException.FromError(hr));
            }
        }

        /// <summary>
        /// Forwards to the two-argument overload with an empty second argument.
        /// </summary>
        public Table CreateTable(String tableDef)
        {
            return (CreateTable(tableDef, ""));
        }

        /// <summary>
        /// Runs the native compaction; a failure throws.
        /// </summary>
        public unsafe void CompactDatabase()
        {
            Int32 hr = NativeGeodatabase->CompactDatabase();

            if (hr < 0)
            {
                throw (FileGDBException.FromError(hr));
            }
        }

        /// <summary>
        /// Stores the SQL together with this geodatabase and makes no native call here; recycling
        /// is always off on this path.
        /// </summary>
        public RowCollection ExecuteSQL(String sqlStmt)
        {
            return (new RowCollection(
                this,
                sqlStmt,
                null,
                null,
                null,
                null,
                false));
        }
        /// <summary>
        /// Returns fixed text rather than any path or name.
        /// </summary>
        public override string ToString()
        {
            return ("Geodatabase");
        }

        #region IDisposable Members

        [HandleProcessCorruptedStateExceptions]
        protected void Dispose(Boolean disposing)
        {
            if (disposing)
            {
                Shutdown();
            }
            else
            {
                Shutdown();
            }
        }

        ~Geodatabase()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}
