/*
 * Makes a uniquely named folder under the system temp folder, writes named test files into it, and
 * deletes it with its contents on Dispose.
 */
using System;
using System.IO;

namespace ESRI.ImageServer.GeneralUtility.Tests
{
	/// <summary>A scratch folder removed when the test ends.</summary>
	internal sealed class TempFolder : IDisposable
	{
		public readonly string Path;

		public TempFolder()
		{
			Path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "gu070-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(Path);
		}

		/// <summary>
		/// Any subfolders in name are created first, so "sub/b.img" works. The full path is
		/// returned.
		/// </summary>
		public string File(string name, string text)
		{
			string path = System.IO.Path.Combine(Path, name);
			Directory.CreateDirectory(System.IO.Path.GetDirectoryName(path));
			System.IO.File.WriteAllText(path, text);
			return path;
		}

		public void Dispose()
		{
			try { Directory.Delete(Path, true); } catch (IOException) { }
		}
	}
}
