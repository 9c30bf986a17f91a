/*
 * Tests MetaDataReader and RPC2SDef against small files in a fresh temporary folder that Dispose
 * removes. The reader turns a metadata file of 'key: value' lines into a Hashtable and keeps only
 * the lines of components whose files exist beside it. It also returns footprint vertices per
 * component. UpdateMetadata is driven line by line by the caller's loop, and the last test checks
 * that RPC2SDef will not initialise without usable schema and coefficient files.
 */
using System;
using System.Collections;
using System.IO;
using Xunit;

namespace ESRI.ImageServer.RPDefGenerator.Tests
{
	public class MetaDataTests : IDisposable
	{
		private readonly string myFolder = Path.Combine(Path.GetTempPath(), "md113-" + Guid.NewGuid().ToString("N"));

		public MetaDataTests()
		{
			Directory.CreateDirectory(myFolder);
		}

		public void Dispose()
		{
			try { Directory.Delete(myFolder, true); } catch (IOException) { }
		}

		[Fact]
		public void ComponentsThatAreMissingAreLeftOutWithTheirLines()
		{
			File.WriteAllText(Path.Combine(myFolder, "a_pan.tif"), "");
			string metadata = Path.Combine(myFolder, "m.txt");
			// missing.tif has no file, so its name and the Bits per Pixel line after it are
			// dropped; the quotes around 000 are stripped from the value.
			File.WriteAllText(metadata, "Product Image ID: \"000\"\nComponent File Name: missing.tif\nBits per Pixel: 11\n" +
				"Component File Name: a_pan.tif\nNumber of Coordinates: 2\nLatitude: 1\nLongitude: 2\nLatitude: 3\nLongitude: 4\n");
			MetaDataReader reader = new MetaDataReader();
			Hashtable table = reader.ReadMetaDataFile(metadata);
			Assert.Equal("000", table["Product Image ID"]);
			Assert.Equal("a_pan.tif", table["Component File Name"]);
			Assert.False(table.ContainsKey("Bits per Pixel"));

			// Points (lat 1, lon 2) and (lat 3, lon 4) come back as x, y, z triples with longitude
			// first and z 0, starting at the second point and closing on it: 4,3,0 then 2,1,0 then
			// 4,3,0.
			Assert.Equal(new object[] { 4.0, 3.0, 0.0, 2.0, 1.0, 0.0, 4.0, 3.0, 0.0 }, reader.GetComponentFootprintVertices("a_pan.tif").ToArray());
			Assert.Null(reader.GetComponentFootprintVertices("other.tif"));
			// A metadata file that does not exist gives null rather than an exception.
			Assert.Null(reader.ReadMetaDataFile(Path.Combine(myFolder, "none.txt")));
		}

		[Fact]
		public void LinesWithAnUnclosedBracketAreRead()
		{
			File.WriteAllText(Path.Combine(myFolder, "a_pan.tif"), "");
			string metadata = Path.Combine(myFolder, "m.txt");
			// The unclosed parenthesis must not stop the read: the whole text after the colon is
			// kept as the value.
			File.WriteAllText(metadata, "Product Image ID: 000\nProcessing Level: Standard (Ortho Kit\n" +
				"Component File Name: a_pan.tif\nNumber of Coordinates: 2\nLatitude: 1\nLongitude: 2\nLatitude: 3\nLongitude: 4\n");
			MetaDataReader reader = new MetaDataReader();
			Hashtable table = reader.ReadMetaDataFile(metadata);
			Assert.Equal("Standard (Ortho Kit", table["Processing Level"]);
			Assert.NotNull(reader.GetComponentFootprintVertices("a_pan.tif"));
		}

		[Fact]
		public void UpdateMetadataKeepsTheMatchedProductsValues()
		{
			string metadata = Path.Combine(myFolder, "m.txt");
			File.WriteAllText(metadata, "Source Image ID: 2001\nProduct Image ID: 001\nSun Angle Elevation: 60\n" +
				"Source Image ID: 2002\nProduct Image ID: 002\nSun Angle Elevation: 30\n");
			Hashtable table = new Hashtable();
			MetaDataReader reader = new MetaDataReader();
			using (StreamReader sr = new StreamReader(metadata))
			{
				// UpdateMetadata takes the reader by ref, so the loop reads through the same local
				// it passes in.
				StreamReader ff = sr;
				string line;
				do
				{
					line = ff.ReadLine();
					// The do-while makes one last call with a null line once the file ends.
					reader.UpdateMetadata(line, "001", ref table, ref ff);
				} while (line != null);
			}
			// Only product 001's block is kept, 2001 and 60, even though its Source Image ID line
			// comes before the Product Image ID line that names it.
			Assert.Equal("2001", table["Source Image ID"]);
			Assert.Equal("60", table["Sun Angle Elevation"]);
		}

		[Fact]
		public void SDefNeedsItsDefinitionAndRpcFile()
		{
			RPC2SDef sdef = new RPC2SDef();
			sdef.XADef = Path.Combine(myFolder, "none.XADef");
			sdef.RPC = Path.Combine(myFolder, "none.rpb");
			Assert.False(sdef.Init());
			sdef.XADef = Path.Combine(myFolder, "Rational.XADef");
			// A schema that exists but declares SDef as a plain string, with no .rpb file present,
			// still fails Init, and Save after a failed Init returns false.
			File.WriteAllText(sdef.XADef, "<xs:schema xmlns:xs='http://www.w3.org/2001/XMLSchema'><xs:element name='SDef' type='xs:string'/></xs:schema>");
			Assert.False(sdef.Init());
			Assert.False(sdef.Save(Path.Combine(myFolder, "out.SDef")));
		}
	}
}
