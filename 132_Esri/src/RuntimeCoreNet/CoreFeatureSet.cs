/*
 * Wraps a native feature set handle holding a schema and a list of graphics. The schema is a
 * display name, spatial reference, geometry type and fields. Each graphic has geometry, spatial
 * reference, attributes and symbol. The constructor serializes field definitions into a byte array
 * for the native create call. AddGraphics turns wrapper arrays into pointer arrays for one
 * P/Invoke, and GetInfo and GetGraphics decode NativeByteBuffer results back into wrapper objects.
 * Field records use one layout in both directions (name, alias, type name, Int32 length), so the
 * constructor's writer and GetInfo's reader must change together.
 */
using System;
using System.Linq;
using System.IO;
using Esri.ArcGISRuntime.Data;

namespace RuntimeCoreNet
{
    internal class CoreFeatureSet
    {
        /// <summary>
        /// Native handle owned by this wrapper, including one adopted through the IntPtr
        /// constructor. The finalizer disposes it when it is non-zero.
        /// </summary>
        private IntPtr _pNativeFeatureSet;


        internal CoreFeatureSet(string displayName, CoreSpatialReference sr, CoreGeometryType geomtype, CoreField[] fields)
        {          
            // A null spatial reference is sent as a zero pointer.
            IntPtr pSR = sr != null ? sr.get_sr_ptr() : IntPtr.Zero;

            int fieldsCount = fields != null ? fields.Length : 0;
            long fieldsInfoLength = 0;
            byte[] fieldsInfo = null;
            // Null fields send a null array with length 0 and count 0. A non-null empty array
            // sends an empty byte array with count 0.
            if (fields != null)
            {
                using (MemoryStream ms = new MemoryStream())
                using (BinaryWriter bw = new BinaryWriter(ms))
                {
                    foreach (CoreField field in fields)
                    {
                        bw.WriteUTF8String(field.Name);
                        bw.WriteUTF8String(field.Alias);
                        // Field types cross the boundary as type-name strings produced by
                        // FieldInfo, not as enum values.
                        bw.WriteUTF8String(FieldInfo.CoreFieldTypeToFieldTypeName(field.Type));
                        bw.Write((Int32)field.Length);
                    }
                
                    // fieldsInfoLength is the serialized byte length and fieldsCount is the record
                    // count. For example, two fields give count 2 and a length covering both
                    // records' bytes.
                    fieldsInfoLength = ms.Length;
                    fieldsInfo = ms.ToArray();
                }
            }

            Interop.HandleException(CoreFeatureSetNativeMethods.CoreFeatureSet_Create(
                out _pNativeFeatureSet,
                displayName,
                pSR,
                geomtype,
                fieldsInfo,
                fieldsInfoLength,
                fieldsCount));
        }

        internal CoreFeatureSet(IntPtr pNativeFeatureSet)
        {
            _pNativeFeatureSet = pNativeFeatureSet;
        }

        /// <summary>
        /// Exposes the raw handle for other native calls. This object still owns it and must stay
        /// reachable while the pointer is in use.
        /// </summary>
        internal IntPtr GetPtr()
        {
            return _pNativeFeatureSet;
        }

        internal void AddGraphics(
            ICoreGeometry[] graphicGeoms,        
            CoreSpatialReference[] graphicSR,        
            CoreAttributes[] graphicAttrs,
            ICoreSymbol[] graphicSymbols
            )
        {
            // Each array's length is sent separately, so the four arrays may differ in length, and
            // a null array is sent with count 0.
            int geomCount = graphicGeoms != null ? graphicGeoms.Length : 0;
            int srCount = graphicSR != null ? graphicSR.Length : 0;
            int attrCount = graphicAttrs != null ? graphicAttrs.Length : 0;
            int symbolCount = graphicSymbols != null ? graphicSymbols.Length : 0;

            Interop.HandleException(CoreFeatureSetNativeMethods.CoreFeatureSet_AddGraphics(
                 _pNativeFeatureSet,
                 Interop.ToIntPtrArray(graphicGeoms),
                 geomCount,
                 Interop.ToIntPtrArray(graphicSR),
                 srCount,
                 Interop.ToIntPtrArray(graphicAttrs),
                 attrCount,
                 Interop.ToIntPtrArray(graphicSymbols),
                 symbolCount)
            );

            // These calls keep the wrappers and this object reachable until after the native call.
            // Without them, their finalizers could dispose the handles that were passed as raw
            // pointers.
            GC.KeepAlive(graphicGeoms);
            GC.KeepAlive(graphicSR);
            GC.KeepAlive(graphicAttrs);
            GC.KeepAlive(graphicSymbols);
            GC.KeepAlive(this); 
        }

        internal void GetInfo(
            out string object_id_field_name,
            out string global_id_field_name,
            out string display_name,
            out CoreSpatialReference sr,
            out CoreGeometryType geomtype,
            out CoreField[] fields,
            out bool hasM,
            out bool hasZ,
            out bool exceededTransferLimit)
        {
            IntPtr pSR = IntPtr.Zero;
            fields = null;
            long featureFieldInfoLength = 0;
            NativeByteBuffer featureInfoByteBuffer, globalByteBuffer, displayNameByteBuffer, fieldsInfoByteBuffer;

            Interop.HandleException(CoreFeatureSetNativeMethods.CoreFeatureSet_GetInfo(
                _pNativeFeatureSet, 
                out featureInfoByteBuffer,
                out globalByteBuffer,
                out displayNameByteBuffer,
                out pSR,
                out geomtype,
                out fieldsInfoByteBuffer,
                out featureFieldInfoLength,
                out hasM,
                out hasZ,
                out exceededTransferLimit));

            // The three name buffers each hold one UTF-8 string and are read unconditionally.
            BinaryReader reader = featureInfoByteBuffer.GetReader();
            object_id_field_name = reader.ReadUTF8String();
            reader = globalByteBuffer.GetReader();
            global_id_field_name = reader.ReadUTF8String();
            reader = displayNameByteBuffer.GetReader();
            display_name = reader.ReadUTF8String();
            // A zero spatial reference pointer yields null.
            sr = pSR != IntPtr.Zero ? new CoreSpatialReference(pSR) : null;
            // fields stays null unless both the native field count and the buffer length are
            // positive.
            if (featureFieldInfoLength > 0 &&
                fieldsInfoByteBuffer.BufferLength > 0)
            {
                reader = fieldsInfoByteBuffer.GetReader();
                fields = new CoreField[featureFieldInfoLength];
                for (int i = 0; i < featureFieldInfoLength; ++i)
                {
                    CoreField info;
                    info.Name = reader.ReadUTF8String();
                    info.Alias = reader.ReadUTF8String();
                    // FieldInfo maps the type name back to a CoreFieldType, reversing the
                    // conversion done in the constructor.
                    info.Type = FieldInfo.FieldTypeNameToCoreFieldType(reader.ReadUTF8String());
                    info.Length = reader.ReadInt32();
                    fields[i] = info;
                }
            }
        }

        internal void GetGraphics(
            out int out_count,        
            out ICoreGeometry[] graphicGeoms,        
            out CoreSpatialReference[] graphicSR,        
            out CoreAttributes[] graphicAttrs,
            out ICoreSymbol[] graphicSymbols)
        {          
            graphicGeoms = null;        
            graphicSR = null;        
            graphicAttrs = null;
            graphicSymbols = null;
                
            NativeByteBuffer graphicCoreGeomHandlePtr = new NativeByteBuffer();
            NativeByteBuffer graphicCoreSRPtr = new NativeByteBuffer();
            NativeByteBuffer graphicCoreAttrsPtr = new NativeByteBuffer();
            NativeByteBuffer graphicCoreSymbolHandlePtr = new NativeByteBuffer();
            NativeByteBuffer geomTypesBuffer = new NativeByteBuffer();
            NativeByteBuffer symbolTypesBuffer = new NativeByteBuffer();

            Interop.HandleException(CoreFeatureSetNativeMethods.CoreFeatureSet_GetGraphics(
                _pNativeFeatureSet,
                out out_count,
                out graphicCoreGeomHandlePtr,
                out geomTypesBuffer,
                out graphicCoreSRPtr,
                out graphicCoreAttrsPtr,
                out graphicCoreSymbolHandlePtr,
                out symbolTypesBuffer));

            GC.KeepAlive(this); //prevent GC during p/invoke call

            // Each handle buffer starts with an Int32 count followed by native pointers. The
            // geometry and symbol types come from separate Int32 buffers that are read in step
            // with their pointers.
            if (out_count > 0)
            {
                BinaryReader reader1 = graphicCoreGeomHandlePtr.GetReader();
                BinaryReader reader2 = graphicCoreSRPtr.GetReader();
                BinaryReader reader3 = graphicCoreAttrsPtr.GetReader();
                BinaryReader reader4 = symbolTypesBuffer.GetReader();
                BinaryReader reader5 = graphicCoreSymbolHandlePtr.GetReader();
                BinaryReader reader6 = geomTypesBuffer.GetReader();

                // When a kind's count is zero, its readers are never advanced and its out array
                // stays null.
                Int32 geomLength = reader1.ReadInt32();
                Int32 srLen = reader2.ReadInt32();
                Int32 attrLen = reader3.ReadInt32();
                Int32 symbolLen = reader5.ReadInt32();
                for (int i = 0; i < out_count; ++i)
                {
                    // Each output array is allocated on first use, sized by that kind's own count,
                    // and filled at index i for each graphic.
                    if (geomLength > 0)
                    {
                        if (graphicGeoms == null)
                            graphicGeoms = new ICoreGeometry[geomLength];

                        // The type is read together with its pointer so that
                        // CoreGeometryHelper.create_geometry gets the type belonging to this exact
                        // handle.
                        CoreGeometryType geomType = (CoreGeometryType)reader6.ReadInt32();
                        IntPtr geomNativePtr = reader1.ReadIntPtr();
                        graphicGeoms[i] = CoreGeometryHelper.create_geometry(geomNativePtr, geomType);
                    }

                    if (srLen > 0)
                    {
                        if (graphicSR == null)
                            graphicSR = new CoreSpatialReference[srLen];
                      
                        IntPtr pSR = reader2.ReadIntPtr();
                        graphicSR[i] = new CoreSpatialReference(pSR);
                    }

                    if (attrLen > 0)
                    {
                        if (graphicAttrs == null)
                            graphicAttrs = new CoreAttributes[attrLen];

                        IntPtr pAttrs = reader3.ReadIntPtr();
                        graphicAttrs[i] = new CoreAttributes(pAttrs);
                    }

                    if (symbolLen > 0)
                    {
                        if (graphicSymbols == null)
                            graphicSymbols = new ICoreSymbol[symbolLen];

                        // The symbol type comes from symbolTypesBuffer and the pointer from the
                        // handle buffer. CoreSymbolHelper.CreateSymbol uses the type to pick the
                        // wrapper.
                        CoreSymbolType symbolType = (CoreSymbolType)reader4.ReadInt32();
                        IntPtr pSymbol = reader5.ReadIntPtr();
                        graphicSymbols[i] = CoreSymbolHelper.CreateSymbol(pSymbol, symbolType);
                    }
                }
            }
        }

        /// <summary>
        /// There is no Dispose method, so the native feature set is released only when this wrapper
        /// is finalized.
        /// </summary>
        ~CoreFeatureSet()
        {
            if (_pNativeFeatureSet != IntPtr.Zero)
                CoreFeatureSetNativeMethods.CoreFeatureSet_Dispose(_pNativeFeatureSet);
            _pNativeFeatureSet = IntPtr.Zero;
        }
    }
}
