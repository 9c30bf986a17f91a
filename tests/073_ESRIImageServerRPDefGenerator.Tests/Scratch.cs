using System;
using System.IO;

namespace ESRI.ImageServer.RPDefGenerator.Tests
{
	/// <summary>A scratch folder removed when the test ends.</summary>
	internal sealed class Scratch : IDisposable
	{
		public readonly string Path;

		public Scratch()
		{
			Path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "rpd073-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(Path);
		}

		public string File(string name, string text)
		{
			string path = System.IO.Path.Combine(Path, name);
			Directory.CreateDirectory(System.IO.Path.GetDirectoryName(path));
			System.IO.File.WriteAllText(path, text);
			return path;
		}

		/// <summary>
		/// A little-endian GeoTIFF of cols x rows 8-bit gray pixels whose upper left corner is at
		/// (x, y), with square pixels of the given size.
		/// </summary>
		public string Tiff(string name, int cols, int rows, double x, double y, double pixelSize)
		{
			return WriteTiff(System.IO.Path.Combine(Path, name), cols, rows, x, y, pixelSize);
		}

		/// <summary>The same GeoTIFF at a path of the caller's (the 074 and 113 tests link this file).</summary>
		public static string WriteTiff(string path, int cols, int rows, double x, double y, double pixelSize)
		{
			using (MemoryStream data = new MemoryStream())
			using (BinaryWriter tiff = new BinaryWriter(data))
			{
				tiff.Write(new byte[] { (byte)'I', (byte)'I', 42, 0 });
				tiff.Write(8 + 72 + cols * rows);
				foreach (double value in new double[] { pixelSize, pixelSize, 0, 0, 0, 0, x, y, 0 })
					tiff.Write(value);
				tiff.Write(new byte[cols * rows]);
				ushort[,] tags = { { 256, 3, 1 }, { 257, 3, 1 }, { 258, 3, 1 }, { 262, 3, 1 }, { 273, 4, 1 }, { 277, 3, 1 }, { 279, 4, 1 }, { 33550, 12, 3 }, { 33922, 12, 6 } };
				uint[] values = { (uint)cols, (uint)rows, 8, 1, 8 + 72, 1, (uint)(cols * rows), 8, 32 };
				tiff.Write((ushort)tags.GetLength(0));
				for (int i = 0; i < tags.GetLength(0); i++)
				{
					tiff.Write(tags[i, 0]);
					tiff.Write(tags[i, 1]);
					tiff.Write((uint)tags[i, 2]);
					tiff.Write(values[i]);
				}
				tiff.Write(0u);
				Directory.CreateDirectory(System.IO.Path.GetDirectoryName(path));
				System.IO.File.WriteAllBytes(path, data.ToArray());
				return path;
			}
		}

		/// <summary>A process type definition beside the generator assembly (where the chain looks).</summary>
		public static void ProcessType(string name, string elementsXsd)
		{
			string folder = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(typeof(ProcessChainDocument).Assembly.Location), "ProcessTypeXADefs");
			Directory.CreateDirectory(folder);
			System.IO.File.WriteAllText(System.IO.Path.Combine(folder, name + ".XADef"),
				"<xs:schema xmlns:xs='http://www.w3.org/2001/XMLSchema'><xs:element name='Process'><xs:complexType><xs:sequence>"
				+ elementsXsd + "</xs:sequence></xs:complexType></xs:element></xs:schema>");
		}

		public void Dispose()
		{
			try { Directory.Delete(Path, true); } catch (IOException) { }
		}
	}
}
