/*
 * Runs two elevation raster types end to end against files written into a per-instance scratch
 * folder. The DTED test builds a cell with a hand-made text header, writes a Dted generator
 * definition, runs a GenerateRPDefs command through the factory and reads back the RPDef the
 * factory writes. The SRTM test calls the SRTM generator directly on two entries whose files never
 * exist, so everything the entries get comes from their names. Dispose deletes the folder; xUnit
 * creates a new instance for each test, so each test gets its own folder.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using Xunit;

namespace ESRI.ImageServer.RPDefGenerator.Tests
{
	public class ElevationTests : IDisposable
	{
		/// <summary>
		/// A new GUID for each instance keeps repeated or parallel runs from sharing files.
		/// </summary>
		private readonly string myScratch = Path.Combine(Path.GetTempPath(), "elv074-" + Guid.NewGuid().ToString("N"));

		public void Dispose()
		{
			// Only IOException is swallowed, so a file still held open cannot fail a test whose
			// asserts already passed.
			try { Directory.Delete(myScratch, true); } catch (IOException) { }
		}

		/// <summary>
		/// Creates any missing parent folders first, so callers can pass nested paths such as
		/// dted/n10.dt1, and returns the full path for use in commands.
		/// </summary>
		private string Write(string relativePath, byte[] data)
		{
			string path = Path.Combine(myScratch, relativePath);
			Directory.CreateDirectory(Path.GetDirectoryName(path));
			File.WriteAllBytes(path, data);
			return path;
		}

		/// <summary>
		/// A DTED cell handed to the factory: the generic generator reads its header (3 x 3 posts
		/// every 3 seconds from 20E 10N), the DTED generator marks it as 32-bit elevation converted
		/// from its 16-bit posts.
		/// </summary>
		[Fact]
		public void DtedCellBecomesAnElevationRPDef()
		{
			// The fields add up to exactly 80 characters (4 + 8 + 8 + 4 + 4 + 4 + 3 + 12 + 4 + 4 +
			// 1 + 24), the same 80 that the next line subtracts.
			string header = "UHL1" + "0200000E" + "0100000N" + "0030" + "0030" + "NA  " + "U  " + new string(' ', 12) + "0003" + "0003" + "0" + new string(' ', 24);
			// The padding is 3428 - 80 + 3 * 18 = 3402 zero bytes, giving a 3482-byte file; every
			// post is zero, so only the header carries information.
			Write(Path.Combine("dted", "n10.dt1"), Encoding.ASCII.GetBytes(header + new string('\0', 3428 - 80 + 3 * (8 + 6 + 4))));
			Write(Path.Combine("RPDefGenerators", "Dted.xml"), Encoding.ASCII.GetBytes("<ImageServer><RPDefGenerator><RPDefGenName>Dted</RPDefGenName>" +
				"<ObjectName>ESRI.ImageServer.RPDefGenerator.DtedRPDefGen</ObjectName>" +
				"<RasterInfoExtractorAssemblyName>ESRI.ImageServer.RasterInfoExtractor</RasterInfoExtractorAssemblyName>" +
				"<RasterInfoExtractorObjectName>ESRI.ImageServer.RasterInfoExtractor.HeaderInfoExtractor</RasterInfoExtractorObjectName></RPDefGenerator>" +
				"<AddDataParameters><Filespec>*.dt1</Filespec></AddDataParameters><ProcessParameters/></ImageServer>"));
			string isDef = Write("service.ISDef", Encoding.ASCII.GetBytes("<IS_Definition><Image_Service><Service_Properties/><ProcessChain/></Image_Service></IS_Definition>"));
			string output = Path.Combine(myScratch, "out");

			RPDefGeneratorFactory factory = new RPDefGeneratorFactory();
			// The command supplies its own Folder and Filespec, and *.dt1 picks up n10.dt1.
			Assert.True(factory.ExecuteCommand("<Command><Name>GenerateRPDefs</Name><Arguments><RPDefGenName>Dted</RPDefGenName><ISDef>" + isDef +
				"</ISDef><OutputFolder>" + output + "</OutputFolder><AddDataParameters><Folder>" + Path.Combine(myScratch, "dted") +
				"</Folder><Filespec>*.dt1</Filespec></AddDataParameters></Arguments></Command>"), factory.Status);

			XmlDocument rpDef = new XmlDocument();
			// The RPDef is named after its source, so n10.dt1 gives out/n10.RPDef.
			rpDef.Load(Path.Combine(output, "n10.RPDef"));
			// The group is F32 at 32 bits while the raster below stays S16: the group describes
			// the converted values, not the stored posts.
			Assert.Equal(new[] { "F32", "32" }, new[] { rpDef.SelectSingleNode("/RPDef/RasterGroup/PixelType").InnerText, rpDef.SelectSingleNode("/RPDef/RasterGroup/BitDepth").InnerText });
			XmlNode raster = rpDef.SelectSingleNode("/RPDef/RasterGroup/Raster");
			Assert.Equal(new[] { "DTED", "3", "3", "S16" }, new[] { raster["FormatName"].InnerText, raster["Cols"].InnerText, raster["Rows"].InnerText, raster["PixelType"].InnerText });
			// short_to_int_scale_offset and MSB tell the reader how to turn the big-endian 16-bit
			// posts into the group's 32-bit values.
			Assert.Equal("short_to_int_scale_offset", raster.SelectSingleNode("FormatInfo/ApplyConvert").InnerText);
			Assert.Equal("MSB", raster.SelectSingleNode("FormatInfo/ByteOrder").InnerText);
			// XOrigin 20 is the 0200000E longitude from the header.
			Assert.Equal("20", raster.SelectSingleNode("ProcessChain/Process/XOrigin").InnerText);
		}

		/// <summary>
		/// SRTM tiles are placed by their names: a name that gives no latitude disables its own entry
		/// and the other tiles of the batch are still defined.
		/// </summary>
		[Fact]
		public void MisnamedSrtmTileDisablesOnlyItsEntry()
		{
			string definition = Write("Srtm.xml", Encoding.ASCII.GetBytes("<ImageServer><RPDefGenerator><RPDefGenName>Srtm</RPDefGenName>" +
				"<ObjectName>ESRI.ImageServer.RPDefGenerator.SrtmRPDefGen</ObjectName></RPDefGenerator><AddDataParameters/><ProcessParameters/></ImageServer>"));
			string isDef = Write("service.ISDef", Encoding.ASCII.GetBytes("<IS_Definition><Image_Service><Service_Properties/><ProcessChain/></Image_Service></IS_Definition>"));
			SrtmRPDefGen generator = new SrtmRPDefGen();
			// Init takes the generator name, its definition file and the ISDef path; no factory is
			// involved in this test.
			Assert.True(generator.Init("Srtm", definition, isDef), generator.Status);
			RPDefEntry[] tiles = new RPDefEntry[2];
			for (int i = 0; i < 2; i++)
			{
				tiles[i] = new RPDefEntry();
				// Neither file is written; entry 0 has the parsable name N34W118, and entry 1 has
				// xx where the latitude digits go.
				tiles[i].SourceItem = Path.Combine(myScratch, i == 0 ? "N34W118.hgt" : "NxxW118.hgt");
			}

			// The batch call still returns true with one bad entry, because failure is recorded
			// per entry through Enabled.
			Assert.True(generator.GenerateRPDefs(tiles), generator.Status);
			RPDefEntry good = (RPDefEntry)generator.GeneratedRPDefs.GetValue(0);
			Assert.True(good.Enabled);
			// W118 becomes XOrigin -118, since western longitudes are negative.
			Assert.Contains("<XOrigin>-118</XOrigin>", good.RPDefXml);
			Assert.False(((RPDefEntry)generator.GeneratedRPDefs.GetValue(1)).Enabled);
		}
	}
}
