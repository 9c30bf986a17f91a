/*
 * Extension methods that decode values from binary buffers: length-prefixed UTF-8 strings,
 * pointer-sized integers, geometries passed as handles, and tagged attribute or row values. Each
 * tagged reader consumes its type marker and then exactly the bytes for that type, so the stream
 * stays aligned for the next value; an unknown marker throws. Read wraps a byte array in a reader
 * for one decoding callback and disposes both afterwards.
 */
using System;
using System.IO;
using System.Text;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;

namespace RuntimeCoreNet
{
	internal static class BinaryReaderExtensions
	{
		public static string ReadUTF8String(this BinaryReader r)
		{
			// The byte count comes first as a 32-bit integer, matching WriteUTF8String; a count of
			// 0 yields an empty string, so a null written by WriteUTF8String reads back as empty.
			var l = r.ReadInt32();
			return Encoding.UTF8.GetString(r.ReadBytes(l), 0, l);
		}

		public static IntPtr ReadIntPtr(this BinaryReader r)
		{
			// The width follows the running process, 4 bytes in a 32-bit process and 8 otherwise,
			// so the writer must have used the same width.
			if (IntPtr.Size == 4)
			{
				return new IntPtr(r.ReadInt32());
			}
			return new IntPtr(r.ReadInt64());
		}

		public static Esri.ArcGISRuntime.Geometry.Geometry ReadGeometryByReference(this BinaryReader reader,
		                                                        SpatialReference sr)
		{
			var type = (CoreGeometryType) reader.ReadInt32();
			// The handle is always read as 64 bits whatever the process width, unlike ReadIntPtr.
			var value = reader.ReadInt64();

			var ptr = new IntPtr(value);
			// Each case wraps the handle in the matching core type before building the managed
			// geometry with the given spatial reference.
			switch (type)
			{
				case CoreGeometryType.Envelope:
					return new Envelope(new CoreEnvelope(ptr), sr);
				case CoreGeometryType.Multipoint:
					return new Multipoint(new CoreMultipoint(ptr), sr);
				case CoreGeometryType.Point:
					return new MapPoint(new CorePoint(ptr), sr);
				case CoreGeometryType.Polygon:
					return new Polygon(new CorePolygon(ptr), sr);
				case CoreGeometryType.Polyline:
					return new Polyline(new CorePolyline(ptr), sr);
				default:
					throw new ArgumentException("Unknown or unsupported CoreGeometryType while deserializing.");
			}
		}

		public static object ReadVariant(this BinaryReader r)
		{
			// The tag is one byte; DateTime is stored as a double of milliseconds since the epoch,
			// Guid as 16 raw bytes, and Null carries no payload.
			var type = (CoreAttributeType) r.ReadByte();
			switch (type)
			{
				case CoreAttributeType.Short:
					return r.ReadInt16();
				case CoreAttributeType.Integer:
					return r.ReadInt32();
				case CoreAttributeType.Long:
					return r.ReadInt64();
				case CoreAttributeType.Single:
					return r.ReadSingle();
				case CoreAttributeType.Double:
					return r.ReadDouble();
				case CoreAttributeType.Boolean:
					return r.ReadBoolean();
				case CoreAttributeType.String:
					return r.ReadUTF8String();
				case CoreAttributeType.DateTime:
					return DateUtils.FromMillisecondsSinceEpoch(r.ReadDouble());
				case CoreAttributeType.Guid:
					return new Guid(r.ReadBytes(16));
				case CoreAttributeType.Null:
					return null;
				default:
					throw new NotSupportedException("Attribute type not supported.");
			}
		}

		public static object ReadRowVariant(this BinaryReader r)
		{
			var type = (RowValueType) r.ReadByte();
			return ReadRowVariant(r, type);
		}

		/// <summary>
		/// Unlike ReadVariant, this overload has no Null or Boolean case and reads OID as a 32-bit
		/// integer; callers that already know the column type pass it here and skip the tag byte.
		/// </summary>
		public static object ReadRowVariant(this BinaryReader r, RowValueType type)
		{
			switch (type)
			{
				case RowValueType.Int16:
					return r.ReadInt16();
				case RowValueType.Int32:
				case RowValueType.OID:
					return r.ReadInt32();
				case RowValueType.Int64:
					return r.ReadInt64();
				case RowValueType.Float32:
					return r.ReadSingle();
				case RowValueType.Float64:
					return r.ReadDouble();
				case RowValueType.Text:
					return r.ReadUTF8String();
				case RowValueType.Date:
					return DateUtils.FromMillisecondsSinceEpoch(r.ReadDouble());
				case RowValueType.Guid:
					return new Guid(r.ReadBytes(16));
				default:
					throw new NotSupportedException("Row value type not supported.");
			}
		}

		public static T Read<T>(byte[] bytes, Func<BinaryReader, T> read)
		{
			// The reader and stream are disposed as soon as read returns, so read must not keep
			// the reader or return a lazy value that uses it later.
			using (var s = new MemoryStream(bytes))
			using (var r = new BinaryReader(s))
			{
				return read(r);
			}
		}
	}
}
