/*
 * Owns a native spatial reference handle, creates it from an id pair or from definition text, and
 * frees it in the finalizer. Its methods compare two references, read back the definition, and
 * convert between coordinates and strings. Data crosses the native boundary as length-prefixed
 * byte buffers read with BinaryReader: a leading int32 count, then fixed doubles or UTF-8 strings.
 */
using System;
using System.Linq;
using System.IO;

namespace RuntimeCoreNet
{
    internal class CoreSpatialReference : IHandleWrapper
    {
        /// <summary>
        /// Native handle owned by this wrapper; it is released once in the finalizer and then set
        /// to zero.
        /// </summary>
        private IntPtr m_NativeSR;

        internal static CoreSpatialReference Create(CoreSpatialReferenceDefinition def)
        {
            IntPtr pSR = IntPtr.Zero;

            // A nonzero Id takes precedence and Text is used only when Id is 0; with Id 0 and
            // empty Text no native call is made and Create returns null. The native return values
            // are not checked here, so the result depends only on whether a pointer came back.
            if (def.Id != 0)
            {
                GeometryNativeMethods.SpatialReferenceCreate(def.Id, def.VcsId, out pSR);
            }
            else if (def.Text != string.Empty)
            {
                GeometryNativeMethods.SpatialReferenceCreateFromString(def.Text, out pSR);
            }

            if (pSR == IntPtr.Zero)
                return null;
            else
                return new CoreSpatialReference(pSR);
        }

        /// <summary>
        /// Runs only when the wrapper is collected; zeroing the field afterwards keeps a second
        /// pass from releasing the handle again.
        /// </summary>
        ~CoreSpatialReference()
        {
            if (m_NativeSR != System.IntPtr.Zero)
            {
                GeometryNativeMethods.SpatialReferenceRelease(m_NativeSR);
                m_NativeSR = System.IntPtr.Zero;
            }
        }

        public IntPtr GetPtr()
        {
            return get_sr_ptr();
        }

        /// <summary>
        /// other must not be null, because its pointer is read before the call. KeepAlive on both
        /// objects keeps their handles reachable until the comparison has finished.
        /// </summary>
        internal bool AreEqual(CoreSpatialReference other)
        {
            bool theyAreEqual;
            Interop.HandleException(GeometryNativeMethods.SpatialReferenceAreEqual(m_NativeSR,
                                                                             other.get_sr_ptr(),
                                                                             out theyAreEqual));
            GC.KeepAlive(this);
            GC.KeepAlive(other);
            return theyAreEqual;
        }

        internal void GetDefinition(out CoreSpatialReferenceDefinition def)
        {
            CoreSpatialReference.init_(m_NativeSR, out def);
        }

        internal string[] CoordinatesToStrings(CoreConversionScheme scheme, CoreCoordinate2D[] coordinates, int conversionMode, int num_of_digits,
                               bool rounding, bool add_spaces)
        {
            long c = 0;
            // The coordinates are serialized to bytes, and c receives the count that is passed to
            // native code as an int.
            byte[] buffer = NativeBufferUtils.ArrayToBytes(coordinates, out c);

            NativeByteBuffer strings;
            GeometryNativeMethods.SpatialReferenceCoordinatesToStrings(m_NativeSR, (int)scheme, conversionMode, buffer, (int)c,
                                              num_of_digits, rounding, add_spaces, out strings);

            // The result buffer holds an int32 count followed by that many UTF-8 strings; a null
            // pointer or zero length returns null instead of an array.
            if (((strings.Buffer != IntPtr.Zero) && (strings.BufferLength > 0)))
            {
                BinaryReader reader = strings.GetReader();
                int count = reader.ReadInt32();

                string[] ss = new string[count];

                for (int i = 0; i < count; i++)
                    ss[i] = reader.ReadUTF8String();

                return ss;
            }
            else
            {
                GC.KeepAlive(this);
                return null;
            }
        }

        internal CoreCoordinate2D[] StringsToCoordinates(CoreConversionScheme scheme, string[] in_strings, int conversionMode)
        {
            byte[] buf;
            using (MemoryStream ms = new MemoryStream())
            {
                using (BinaryWriter writer = new BinaryWriter(ms))
                {
                    // The input is written as an int32 count and then each string through
                    // WriteUTF8String, so a null in_strings throws here; the bytes are copied out
                    // while the writer is still open.
                    writer.Write(in_strings.Length);
                    foreach (string s in in_strings)
                        writer.WriteUTF8String(s);
                    buf = ms.ToArray();
                }
            }

            NativeByteBuffer coordinateBuffer;
            GeometryNativeMethods.SpatialReferenceStringsToCoordinates(m_NativeSR, (int)scheme, buf, buf.Length, conversionMode,
                                              out coordinateBuffer);

            if (((coordinateBuffer.Buffer != IntPtr.Zero) && (coordinateBuffer.BufferLength > 0)))
            {
                BinaryReader reader = coordinateBuffer.GetReader();
                // Each coordinate is two doubles, X then Y, so a count of 2 reads 4 + 2 × 16 = 36
                // bytes.
                int count = reader.ReadInt32();
                CoreCoordinate2D[] coords = new CoreCoordinate2D[count];

                for (int i = 0; i < count; i++)
                {
                    coords[i] = new CoreCoordinate2D()
                    {
                        X = reader.ReadDouble(),
                        Y = reader.ReadDouble(),
                    };
                }

                return coords;
            }
            else
            {
                return null;
            }
        }

        internal void GetInfoProperties(out bool isProjected, out CoreUnit unit, out bool pannable,
                            out CoreSpatialReferenceDefinition base_geog_sr_def, out double pannableExtentWidth)
        {
            NativeByteBuffer sr_def;
            IntPtr pNativeUnit;
            Interop.HandleException(GeometryNativeMethods.SpatialReferenceGetProperties(m_NativeSR, out isProjected, out pannable, out sr_def, out pNativeUnit,
                                                                   out pannableExtentWidth));

            // The base definition is read as int32 Id, int32 VcsId, then the UTF-8 Text, the same
            // order init_ uses.
            BinaryReader reader = sr_def.GetReader();
            base_geog_sr_def.Id = reader.ReadInt32();
            base_geog_sr_def.VcsId = reader.ReadInt32();
            base_geog_sr_def.Text = reader.ReadUTF8String();

            // A CoreUnit wrapper is made only for a nonzero pointer and then takes ownership of it
            // through its own finalizer; otherwise unit is null.
            if (pNativeUnit != IntPtr.Zero)
                unit = new CoreUnit(pNativeUnit);
            else
                unit = null;
        }

        /************************************************************************/
        /* Static methods                                                       */
        /************************************************************************/

        private static void init_(IntPtr sr, out CoreSpatialReferenceDefinition def)
        {
            NativeByteBuffer buffer;
            Interop.HandleException(GeometryNativeMethods.SpatialReferenceInfoGet(sr, out buffer));

            // An empty buffer yields Id 0, VcsId 0 and empty Text, and Create treats that
            // definition as "no spatial reference" and returns null.
            if(((buffer.BufferLength > 0)))
            {
                BinaryReader reader = buffer.GetReader();
                def.Id = reader.ReadInt32();
                def.VcsId = reader.ReadInt32();
                def.Text = reader.ReadUTF8String();
            }
            else
            {
                def.Id = 0; // no SR
                def.VcsId = 0;
                def.Text = string.Empty;
            }
        }

        /************************************************************************/

        internal IntPtr get_sr_ptr()
        {
            return m_NativeSR;
        }

        /************************************************************************/

        internal CoreSpatialReference(IntPtr sr)
        {
            m_NativeSR = sr;
        }

        
    }
}
