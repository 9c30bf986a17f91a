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
