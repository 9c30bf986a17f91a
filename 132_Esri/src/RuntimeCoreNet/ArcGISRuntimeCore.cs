/*
 * Packs managed arrays, dictionaries and lists into flat byte arrays by writing through a
 * BinaryWriter over a MemoryStream, and adds an extension that wraps a byte array in a
 * BinaryReader for reading such buffers back. The plain array and resource-string writers put an
 * Int32 count first and then the elements, while the attribute, usage, header and encoding writers
 * write no count, so the caller must know or be told how many entries follow. The attribute and
 * value writers classify each object with GetCoreAttributeType, skip unsupported ones, and write a
 * type tag byte followed by the value in the width WriteValueInCorrectType picks. A null input
 * gives back null, and any length and count out parameters are set to zero.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Device.Location;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Runtime.Serialization.Json;
using System.Xml.Linq;
using Esri.ArcGISRuntime;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using System.Net.Http.Headers;
using Esri.ArcGISRuntime.Hydrographic;
namespace RuntimeCoreNet
{
    #region NativeBufferUtils
    internal class NativeBufferUtils
    {
        #region Array
        /// <summary>
        /// Layout is an Int32 element count followed by each double as 8 bytes, so {1.0, 2.0} gives
        /// 4 + 16 = 20 bytes and lengthInBytes 20. A null array returns null with length 0, while
        /// an empty array still returns a 4-byte buffer holding the count 0.
        /// </summary>
        public static byte[] ArrayToBytes(double[] array, out long lengthInBytes)
        {
            lengthInBytes = 0;
            if (array == null) return null;
            byte[] data;
            using (var ms = new MemoryStream())
            {
                using (var w = new BinaryWriter(ms))
                {
                    w.Write(array.Length);
                    foreach (var d in array)
                    {
                        var temp = (double)d;
                        w.Write(temp);
                    }
                    // lengthInBytes is read from the stream after all writes, so it equals the
                    // length of the array returned by ToArray.
                    lengthInBytes = ms.Length;
                    data = ms.ToArray();
                }
            }
            return data;
        }

        /// <summary>
        /// Same count-then-elements layout as the double overload, but each string is written with
        /// WriteUTF8String, so the element size depends on that helper's encoding and on the
        /// string's content.
        /// </summary>
        public static byte[] ArrayToBytes(string[] array, out long lengthInBytes)
        {
            lengthInBytes = 0;
            if (array == null) return null;
            byte[] data;
            using (var ms = new MemoryStream())
            {
                using (var w = new BinaryWriter(ms))
                {
                    w.Write(array.Length);
                    foreach (var s in array)
                    {
                        w.WriteUTF8String(s);
                    }
                    lengthInBytes = ms.Length;
                    data = ms.ToArray();
                }
            }
            return data;
        }

        /// <summary>
        /// Each point contributes its X and then its Y after the leading count, so two points are
        /// written as count, X1, Y1, X2, Y2.
        /// </summary>
        public static byte[] ArrayToBytes(CoreCoordinate2D[] points, out long lengthInBytes)
        {
            lengthInBytes = 0;
            if (points == null) return null;
            byte[] data;
            using (var ms = new MemoryStream())
            {
                using (var w = new BinaryWriter(ms))
                {
                    w.Write(points.Length);
                    foreach (var p in points)
                    {
                        w.Write(p.X);
                        w.Write(p.Y);
                    }
                    lengthInBytes = ms.Length;
                    data = ms.ToArray();
                }
            }
            return data;
        }
        #endregion

        #region Strings / Attributes
        /// <summary>
        /// Unlike the array writers, an empty dictionary also returns null with length 0, so no
        /// buffer ever holds a zero count. Each entry is written as its enum key cast to int
        /// followed by its string, in the dictionary's enumeration order.
        /// </summary>
        public static byte[] CommonResourceStringsToBytes(IDictionary<CoreCommonStringResourceKey, string> resStrings, out long lengthInBytes)
        {
            if (resStrings == null || resStrings.Count == 0)
            {
                lengthInBytes = 0;
                return null;
            }
            byte[] data;
            using (var ms = new MemoryStream())
            {
                using (var w = new BinaryWriter(ms))
                {
                    w.Write(resStrings.Count);
                    foreach (var k in resStrings)
                    {
                        w.Write((int)k.Key);
                        w.WriteUTF8String(k.Value);
                    }
                    lengthInBytes = ms.Length;
                    data = ms.ToArray();
                }
            }
            return data;
        }

        /// <summary>
        /// No count is written into the buffer; the number of entries actually written is returned
        /// through attributeCount. For {"a": 5, "b": new object()} only "a" is written (name,
        /// Integer tag, 4-byte int), and attributeCount is 1 while attributes.Count is 2.
        /// </summary>
        public static byte[] AttributesToBytes(IDictionary<string, object> attributes, out long lengthInBytes, out uint attributeCount)
        {
            if (attributes == null)
            {
                lengthInBytes = 0;
                attributeCount = 0;
                return null;
            }
            object v;
            CoreAttributeType t;
            byte[] data;
            using (var ms = new MemoryStream())
            {
                using (var w = new BinaryWriter(ms))
                {
                    attributeCount = 0;
                    foreach (var k in attributes.Keys)
                    {
                        v = attributes[k];
                        t = GetCoreAttributeType(v);
                        // The type is checked before anything is written, so a skipped entry
                        // leaves no partial name or tag in the stream.
                        if (t == CoreAttributeType.Unknown) continue;
                        attributeCount++;
                        w.WriteUTF8String(k);
                        w.Write((byte)t);
                        WriteValueInCorrectType(w, v, t);
                    }
                    lengthInBytes = ms.Length;
                    data = ms.ToArray();
                }
            }
            return data;
        }
        #endregion

        #region Internal
        #region Attribute Usages
        /// <summary>
        /// Writes one byte per usage with no count or length output, so the returned array's length
        /// equals the number of entries.
        /// </summary>
        internal static byte[] AttributeUsagesToBytes(IList<AttributeUsage> attributes)
        {
            if (attributes == null) return null;
            byte[] data;
            using (var ms = new MemoryStream())
            {
                using (var w = new BinaryWriter(ms))
                {
                    foreach (var k in attributes)
                    {
                        w.Write((byte)k);
                    }
                    data = ms.ToArray();
                }
            }
            return data;
        }
        #endregion

        #region Vertex Attributes
        /// <summary>
        /// Each entry is its name, its ValueType as one byte and then ValuesPerElement. No count is
        /// written, so a reader needs the number of entries from elsewhere.
        /// </summary>
        internal static byte[] VertexAttributesToBytes(IDictionary<string, VertexAttribute> attributes, out long lengthInBytes)
        {
            if (attributes == null)
            {
                lengthInBytes = 0;
                return null;
            }
            VertexAttribute v;
            byte[] data;
            using (var ms = new MemoryStream())
            {
                using (var w = new BinaryWriter(ms))
                {
                    foreach (var k in attributes.Keys)
                    {
                        v = attributes[k];
                        w.WriteUTF8String(k);
                        w.Write((byte)v.ValueType);
                        w.Write(v.ValuesPerElement);
                    }
                    lengthInBytes = ms.Length;
                    data = ms.ToArray();
                }
            }
            return data;
        }
        #endregion

        #region Feature Attribute Usages
        /// <summary>
        /// Same one-byte-per-entry layout as AttributeUsagesToBytes, with no count prefix.
        /// </summary>
        internal static byte[] FeatureAttributeUsagesToBytes(IList<FeatureAttributeUsage> attributes)
        {
            if (attributes == null) return null;
            byte[] data;
            using (var ms = new MemoryStream())
            {
                using (var w = new BinaryWriter(ms))
                {
                    foreach (var k in attributes)
                    {
                        w.Write((byte)k);
                    }
                    data = ms.ToArray();
                }
            }
            return data;
        }
        #endregion

        #region Feature Attributes
        /// <summary>
        /// Uses the same per-entry layout as VertexAttributesToBytes: name, ValueType byte, then
        /// ValuesPerElement.
        /// </summary>
        internal static byte[] FeatureAttributesToBytes(IDictionary<string, FeatureAttribute> attributes, out long lengthInBytes)
        {
            if (attributes == null)
            {
                lengthInBytes = 0;
                return null;
            }
            FeatureAttribute v;
            byte[] data;
            using (var ms = new MemoryStream())
            {
                using (var w = new BinaryWriter(ms))
                {
                    foreach (var k in attributes.Keys)
                    {
                        v = attributes[k];
                        w.WriteUTF8String(k);
                        w.Write((byte)v.ValueType);
                        w.Write(v.ValuesPerElement);
                    }
                    lengthInBytes = ms.Length;
                    data = ms.ToArray();
                }
            }
            return data;
        }
        #endregion
        #region Headers
        /// <summary>
        /// Each header takes exactly two bytes, Property then Type, so three headers give a 6-byte
        /// buffer and lengthInBytes 6.
        /// </summary>
        internal static byte[] HeadersToBytes(IList<Header> headers, out long lengthInBytes)
        {
            if (headers == null)
            {
                lengthInBytes = 0;
                return null;
            }
            byte[] data;
            using (var ms = new MemoryStream())
            {
                using (var w = new BinaryWriter(ms))
                {
                    foreach (var k in headers)
                    {
                        w.Write((byte)k.Property);
                        w.Write((byte)k.Type);
                    }
                    lengthInBytes = ms.Length;
                    data = ms.ToArray();
                }
            }
            return data;
        }
        #endregion
    
        #region TextureEncoding
        /// <summary>
        /// One byte per encoding with no count; the buffer length equals the list length.
        /// </summary>
        internal static byte[] TextureEncodingToBytes(IList<ImageEncoding> textureEncodings)
        {
            if (textureEncodings == null) return null;
            byte[] data;
            using (var ms = new MemoryStream())
            {
                using (var w = new BinaryWriter(ms))
                {
                    foreach (var k in textureEncodings)
                    {
                        w.Write((byte)k);
                    }
                    data = ms.ToArray();
                }
            }
            return data;
        }
        #endregion
        #endregion

        #region Values
        /// <summary>
        /// Works like AttributesToBytes without names: each value is a tag byte followed by its
        /// payload. For {1L, "x", null} the output is Long tag plus 8 bytes, String tag plus the
        /// string, and a Null tag with no payload, giving valuesCount 3.
        /// </summary>
        public static byte[] ValuesToBytes(IEnumerable<object> values, out long lengthInBytes, out uint valuesCount)
        {
            if (values == null)
            {
                lengthInBytes = 0;
                valuesCount = 0;
                return null;
            }
            CoreAttributeType t;
            byte[] data;
            using (var ms = new MemoryStream())
            {
                using (var w = new BinaryWriter(ms))
                {
                    valuesCount = 0;
                    foreach (var v in values)
                    {
                        t = GetCoreAttributeType(v);
                        if (t == CoreAttributeType.Unknown) continue;
                        valuesCount++;
                        w.Write((byte)t);
                        WriteValueInCorrectType(w, v, t);
                    }
                    lengthInBytes = ms.Length;
                    data = ms.ToArray();
                }
            }
            return data;
        }
        #endregion

        #region Helpers
        /// <summary>
        /// The null check must come first because the type tests below do not match null. Several
        /// types are widened into one tag: byte and sbyte become Short, decimal becomes Double,
        /// char becomes String and DateTimeOffset becomes DateTime. Anything else is Unknown, and
        /// callers drop it.
        /// </summary>
        private static CoreAttributeType GetCoreAttributeType(object value)
        {
            if (value == null) return CoreAttributeType.Null;
            if (value is short || value is ushort || value is byte || value is sbyte) return CoreAttributeType.Short;
            if (value is int || value is uint) return CoreAttributeType.Integer;
            if (value is long || value is ulong) return CoreAttributeType.Long;
            if (value is double || value is decimal) return CoreAttributeType.Double;
            if (value is float) return CoreAttributeType.Single;
            if (value is bool) return CoreAttributeType.Boolean;
            if (value is string || value is char) return CoreAttributeType.String;
            if (value is Guid) return CoreAttributeType.Guid;
            if (value is DateTime || value is DateTimeOffset) return CoreAttributeType.DateTime;
            return CoreAttributeType.Unknown;
        }

        /// <summary>
        /// Only the types that GetCoreAttributeType tags are handled; Null gets no case, so a null
        /// value is represented by its tag byte alone.
        /// </summary>
        private static void WriteValueInCorrectType(BinaryWriter w, object value, CoreAttributeType type)
        {
            switch (type)
            {
                case CoreAttributeType.Integer:
                    // A uint is written as its own 4 bytes rather than converted, because
                    // Convert.ToInt32 would throw for values above int.MaxValue; uint.MaxValue and
                    // int -1 therefore produce the same bytes under the same tag.
                    if (value is uint)
                        w.Write((uint)value);
                    else
                        w.Write(System.Convert.ToInt32(value));
                    break;
                case CoreAttributeType.Short:
                    // Byte and sbyte values reach the else branch and are widened to 2 bytes, so
                    // byte 200 is written as the Int16 200.
                    if (value is ushort)
                        w.Write((ushort)value);
                    else
                        w.Write(System.Convert.ToInt16((object)value));
                    break;
                case CoreAttributeType.Long:
                    // A ulong is written unconverted for the same reason as uint, keeping the
                    // 8-byte width of the Long tag.
                    if (value is ulong)
                        w.Write((ulong)value);
                    else
                        w.Write(System.Convert.ToInt64(value));
                    break;
                case CoreAttributeType.Double:
                    // Decimal values are converted to double here and can lose precision beyond
                    // what a double holds.
                    w.Write(System.Convert.ToDouble(value));
                    break;
                case CoreAttributeType.Single:
                    w.Write((float)value);
                    break;
                case CoreAttributeType.Boolean:
                    w.Write((bool)value);
                    break;
                case CoreAttributeType.String:
                    // ToString covers both string and char, so a char is written as a
                    // one-character string.
                    w.WriteUTF8String(value.ToString());
                    break;
                case CoreAttributeType.Guid:
                    // ToByteArray always yields 16 bytes, so the Guid payload has a fixed size.
                    w.Write(((Guid)value).ToByteArray());
                    break;
                case CoreAttributeType.DateTime:
                    // Offset values are first turned into their UTC DateTime; plain DateTime
                    // values go to the same millisecond conversion as they are.
                    if (value is DateTimeOffset)
                        w.Write(((DateTimeOffset)value).UtcDateTime.ToMillisecondsSinceEpoch());
                    else
                        w.Write(((DateTime)value).ToMillisecondsSinceEpoch());
                    break;
            }
        }

        #endregion
    }
    #endregion

    #region NativeByteBufferExtensions
    internal static class NativeByteBufferExtensions
    {
        #region methods
        /// <summary>
        /// Takes a byte buffer and returns a reader over its contents.
        /// </summary>
        /// <param name="nbb">The byte buffer.</param>
        /// <returns>A reader based on the contents of the byte buffer.</returns>
        public static BinaryReader GetReader(this byte[] nbb)
        {
            // A null buffer gives a null reader, so callers must check the result before reading.
            // The MemoryStream wraps the given array without copying it, and disposing the reader
            // also disposes that stream.
            if (nbb == null) return null;
            var s = new MemoryStream(nbb);
            return new BinaryReader(s);
        }
        #endregion methods
    }
    #endregion
}
