using System;
using System.IO;
using System.Text;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;

namespace RuntimeCoreNet
{
	internal static class BinaryWriterExtensions
	{
		public static void WriteUTF8String(this BinaryWriter w, string s)
		{
			if (s == null)
			{
				// Null is written as length 0, so it reads back as an empty string, not null.
				w.Write(0);
				return;
			}

			var encoded = Encoding.UTF8.GetBytes(s);
			w.Write(encoded.Length);
			w.Write(encoded);
		}

		public static void WriteGeometryByReference(this BinaryWriter w, Esri.ArcGISRuntime.Geometry.Geometry geometry)
		{
			w.Write(geometry.GetCoreGeometry().MakeAdapter());
		}
	}

	/// <summary>
	/// This is used to aid in creation of BinaryWriters, and permits passing actions avoiding substantional parameter passing
	/// overhead in many cases.
	/// </summary>
	internal static class BinaryWriterUtils
	{
		/// <summary>
		/// The callback must finish writing before the buffer is copied; the bytes are taken before
		/// the writer is disposed.
		/// </summary>
		public static byte[] Write(Action<BinaryWriter> writeAction)
		{
			using (var s = new MemoryStream())
			using (var w = new BinaryWriter(s))
			{
				writeAction.Invoke(w);
				return s.ToArray();
			}
		}
	}
}
