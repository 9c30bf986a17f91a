/*
 * Sends GenerateRPDefs command XML to RPDefGeneratorFactory and RPDefGeneratorHandler and checks
 * the RPDef files that get written. Each command names a generator definition written under
 * RPDefGenerators in the Scratch folder, an ISDef and an output folder, plus add-data and process
 * parameters. The definition names the generator class and, for the generic one, the raster info
 * extractor. Failures are read either by parsing the status XML text into a Status or by finding
 * an ID's number in that text.
 */
using System.IO;
using ESRI.ImageServer.GeneralUtility;
using Xunit;

namespace ESRI.ImageServer.RPDefGenerator.Tests
{
	public class FactoryTests
	{
		/// <summary>
		/// Names the basic generator with a tif file spec but no files or folder. It is used where
		/// a run must fail early or where only Init is tested.
		/// </summary>
		private const string GenericDefinition =
			"<ImageServer><RPDefGenerator><RPDefGenName>Generic</RPDefGenName><AssemblyName></AssemblyName>" +
			"<ObjectName>ESRI.ImageServer.RPDefGenerator.BasicRPDefGenerator</ObjectName><Description>Any raster</Description></RPDefGenerator>" +
			"<AddDataParameters><Files/><Folder/><Filespec>*.tif</Filespec><Recursive>false</Recursive></AddDataParameters>" +
			"<ProcessParameters/></ImageServer>";

		private const string ISDef = "<IS_Definition><Image_Service><Service_Properties><Srs>4326</Srs></Service_Properties><ProcessChain/></Image_Service></IS_Definition>";

		/// <summary>
		/// addData is inserted as raw markup inside Arguments, so it can carry both
		/// AddDataParameters and ProcessParameters.
		/// </summary>
		private static string Command(string rasterType, string isDef, string outputFolder, string addData)
		{
			return "<Command><Name>GenerateRPDefs</Name><Arguments><RPDefGenName>" + rasterType + "</RPDefGenName><ISDef>" + isDef
				+ "</ISDef><OutputFolder>" + outputFolder + "</OutputFolder>" + addData + "</Arguments></Command>";
		}

		/// <summary>
		/// Adds the assembly and class names of the extractor that reads raster headers, and a
		/// default SRS.
		/// </summary>
		private const string GenericTiffDefinition =
			"<ImageServer><RPDefGenerator><RPDefGenName>Generic</RPDefGenName>" +
			"<ObjectName>ESRI.ImageServer.RPDefGenerator.GenericRPDefGenerator</ObjectName>" +
			"<RasterInfoExtractorAssemblyName>ESRI.ImageServer.RasterInfoExtractor</RasterInfoExtractorAssemblyName>" +
			"<RasterInfoExtractorObjectName>ESRI.ImageServer.RasterInfoExtractor.HeaderInfoExtractor</RasterInfoExtractorObjectName></RPDefGenerator>" +
			"<AddDataParameters><Filespec>*.tif</Filespec></AddDataParameters><ProcessParameters><DefaultSrs>4326</DefaultSrs></ProcessParameters></ImageServer>";

		/// <summary>
		/// A host hands the factory a GenerateRPDefs command: the generic generator finds the rasters
		/// in the folder, reads each one's size, bands and georeference, and one RPDef per raster is
		/// saved with its warp affine and footprint.
		/// </summary>
		[Fact]
		public void GenerateCommandWritesAGenericRPDefPerRaster()
		{
			using (Scratch scratch = new Scratch())
			{
				string isDef = scratch.File("service.ISDef", ISDef);
				scratch.File(Path.Combine("RPDefGenerators", "Generic.xml"), GenericTiffDefinition);
				// By the asserts below, a.tif is 4 by 2 pixels of size 10 with its corner at (100,
				// 50). The footprint therefore runs from 100 to 140 in x and from 50 to 30 in y.
				// The warp affine origin (105, 45) is 100 + 10/2 and 50 − 10/2.
				string a = scratch.Tiff(Path.Combine("rasters", "a.tif"), 4, 2, 100, 50, 10);
				scratch.Tiff(Path.Combine("rasters", "b.tif"), 2, 2, 0, 0, 1);
				// notes.txt doesn't match *.tif and gets no RPDef.
				scratch.File(Path.Combine("rasters", "notes.txt"), "");
				string output = Path.Combine(scratch.Path, "out");

				RPDefGeneratorFactory factory = new RPDefGeneratorFactory();
				string addData = "<AddDataParameters><Folder>" + Path.Combine(scratch.Path, "rasters") + "</Folder><Filespec>*.tif</Filespec></AddDataParameters>";
				// Only Generic.xml exists, yet "Generic:Tiff" runs with it, and that full name is
				// stored in the RPDef.
				Assert.True(factory.ExecuteCommand(Command("Generic:Tiff", isDef, output, addData)), factory.Status);

				string[] saved = Directory.GetFiles(output);
				System.Array.Sort(saved);
				// One RPDef is saved per raster, named after the raster.
				Assert.Equal(new[] { "a.RPDef", "b.RPDef" }, new[] { Path.GetFileName(saved[0]), Path.GetFileName(saved[1]) });
				RPDefDocument rpDef = new RPDefDocument();
				Assert.True(rpDef.Open(Path.Combine(output, "a.RPDef")));
				Assert.Equal("Generic:Tiff", rpDef.GetProperty(RPDefDocument.GroupProperty.RPDefGeneratorName));
				Assert.Equal("4326", rpDef.GetProperty(RPDefDocument.GroupProperty.Srs));
				Assert.Equal("10", rpDef.GetProperty(RPDefDocument.GroupProperty.LoPixelSize));
				Assert.Contains("<gml:pos>100 50</gml:pos><gml:pos>140 50</gml:pos><gml:pos>140 30</gml:pos>", rpDef.GetFootprint());
				Assert.True(rpDef.SelectRaster(0L));
				Assert.Equal(a, rpDef.GetProperty(RPDefDocument.RasterProperty.Source));
				Assert.Equal("TIFF", rpDef.GetProperty(RPDefDocument.RasterProperty.FormatName));
				// Fields not listed in RasterProperty are read by name from the selected raster.
				Assert.Equal(new[] { "4", "2", "1", "U8" }, new[] { rpDef.GetProperty("Cols"), rpDef.GetProperty("Rows"), rpDef.GetProperty("NBands"), rpDef.GetProperty("PixelType") });
				IProcessChainDocument chain = rpDef.GetProcessChain();
				Assert.True(chain.SelectProcess(0L));
				Assert.Equal(new[] { "105", "45" }, new[] { chain.GetProcessProperty("XOrigin"), chain.GetProcessProperty("YOrigin") });
			}
		}

		/// <summary>
		/// Tiles the service derived, and its overview, become RPDefs in the service's SRS placed by
		/// their world files.
		/// </summary>
		[Fact]
		public void DerivedTilesAndTheServiceOverviewArePlacedByTheirWorldFiles()
		{
			using (Scratch scratch = new Scratch())
			{
				string isDef = scratch.File("service.ISDef", ISDef);
				// These definitions name only a class, with no extractor.
				foreach (string name in new[] { "DerivedTile", "ServiceOverview" })
					scratch.File(Path.Combine("RPDefGenerators", name + ".xml"), "<ImageServer><RPDefGenerator><RPDefGenName>" + name + "</RPDefGenName>" +
						"<ObjectName>ESRI.ImageServer.RPDefGenerator." + name + "RPDefGenerator</ObjectName></RPDefGenerator></ImageServer>");
				scratch.File(Path.Combine("tiles", "t1.tif"), "");
				// The world file gives a pixel size of 2 in x and −2 in y and a first pixel centre
				// at (11, 99), while t2 has none. With 5 by 5 pixels, the footprint starts at 11 −
				// 1 and 99 + 1, which is (10, 100). It spans 5 × 2 = 10 units, reaching 20 and 90.
				scratch.File(Path.Combine("tiles", "t1.tfw"), "2\n0\n0\n-2\n11\n99\n");
				scratch.File(Path.Combine("tiles", "t2.tif"), "");
				string output = Path.Combine(scratch.Path, "out");
				string arguments = "<AddDataParameters><Folder>" + Path.Combine(scratch.Path, "tiles") + "</Folder><Filespec>*.tif</Filespec></AddDataParameters>" +
					"<ProcessParameters><Cols>5</Cols><Rows>5</Rows><SamplingMethod>Bilinear</SamplingMethod></ProcessParameters>";

				RPDefGeneratorFactory factory = new RPDefGeneratorFactory();
				Assert.True(factory.ExecuteCommand(Command("DerivedTile", isDef, output, arguments)), factory.Status);
				// Only t1 gets an RPDef, yet the command succeeds and its status text contains the
				// AddWarpAffine ID.
				Assert.Equal(new[] { "t1.RPDef" }, System.Array.ConvertAll(Directory.GetFiles(output), Path.GetFileName));
				Assert.Contains(((long)DerivedTileRPDefGenerator.StatusID.AddWarpAffine).ToString(), factory.Status);
				RPDefDocument rpDef = new RPDefDocument();
				Assert.True(rpDef.Open(Path.Combine(output, "t1.RPDef")));
				Assert.Equal("4326", rpDef.GetProperty(RPDefDocument.GroupProperty.Srs));
				Assert.Contains("<gml:pos>10 100</gml:pos><gml:pos>20 100</gml:pos><gml:pos>20 90</gml:pos>", rpDef.GetFootprint());
				rpDef.SelectRaster(0L);
				// The derivation records TILE and the SamplingMethod from the process parameters.
				// Running ServiceOverview with the same arguments into another folder records
				// SERVICE_OVERVIEW.
				Assert.Equal(new[] { "TILE", "Bilinear" }, new[] { rpDef.GetProperty("DerivationMethod"), rpDef.GetProperty("DerivationProcess") });

				Assert.True(factory.ExecuteCommand(Command("ServiceOverview", isDef, Path.Combine(scratch.Path, "overview"), arguments)), factory.Status);
				Assert.True(rpDef.Open(Path.Combine(scratch.Path, "overview", "t1.RPDef")));
				rpDef.SelectRaster(0L);
				Assert.Equal("SERVICE_OVERVIEW", rpDef.GetProperty("DerivationMethod"));
			}
		}

		[Fact]
		public void CommandsTheFactoryCannotRunAreReported()
		{
			using (Scratch scratch = new Scratch())
			{
				string isDef = scratch.File("service.ISDef", ISDef);
				scratch.File(Path.Combine("RPDefGenerators", "Generic.xml"), GenericDefinition);
				string output = Path.Combine(scratch.Path, "out");
				RPDefGeneratorFactory factory = new RPDefGeneratorFactory();

				// Each call here fails: an unknown command name, an unknown generator name, a
				// missing ISDef, and a folder that was never created, which gives the globber's
				// GlobberFileParsing ID. None of these runs creates the output folder.
				Assert.False(factory.ExecuteCommand("<Command><Name>Delete</Name></Command>"));
				Assert.False(factory.ExecuteCommand(Command("Landsat", isDef, output, "")));
				Assert.True(StatusOf(factory).Exists((long)RPDefGeneratorFactory.StatusID.UnrecognizedRPDefGenName));
				Assert.False(factory.ExecuteCommand(Command("Generic", Path.Combine(scratch.Path, "none.ISDef"), output, "")));
				Assert.True(StatusOf(factory).Exists((long)RPDefGeneratorFactory.StatusID.ISDefFileMissing));
				Assert.False(factory.ExecuteCommand(Command("Generic", isDef, output, "<AddDataParameters><Folder>" + Path.Combine(scratch.Path, "empty") + "</Folder></AddDataParameters>")));
				Assert.True(StatusOf(factory).Exists((long)BasicRPDefGenerator.StatusID.GlobberFileParsing));
				Assert.False(Directory.Exists(output));
			}
		}

		/// <summary>
		/// A raster that can't be read writes nothing and the command fails; a generator that can't be
		/// created or initialized is reported by the command handler.
		/// </summary>
		[Fact]
		public void GeneratorsThatCantRunAreReported()
		{
			using (Scratch scratch = new Scratch())
			{
				string isDef = scratch.File("service.ISDef", ISDef);
				scratch.File(Path.Combine("RPDefGenerators", "Generic.xml"), GenericTiffDefinition);
				scratch.File(Path.Combine("RPDefGenerators", "Broken.xml"), "<ImageServer><RPDefGenerator><RPDefGenName>Broken</RPDefGenName>" +
					"<ObjectName>ESRI.ImageServer.RPDefGenerator.NoSuchGenerator</ObjectName></RPDefGenerator></ImageServer>");
				scratch.File(Path.Combine("RPDefGenerators", "NoExtractor.xml"), "<ImageServer><RPDefGenerator><RPDefGenName>NoExtractor</RPDefGenName>" +
					"<ObjectName>ESRI.ImageServer.RPDefGenerator.GenericRPDefGenerator</ObjectName></RPDefGenerator></ImageServer>");
				scratch.File(Path.Combine("rasters", "empty.tif"), "");
				string output = Path.Combine(scratch.Path, "out");
				string addData = "<AddDataParameters><Folder>" + Path.Combine(scratch.Path, "rasters") + "</Folder></AddDataParameters>";

				RPDefGeneratorFactory factory = new RPDefGeneratorFactory();
				// The zero-byte tif yields no raster info, so the command fails with
				// NoRasterInfoExtracted. The output folder exists, since GetFiles doesn't throw,
				// but holds no files.
				Assert.False(factory.ExecuteCommand(Command("Generic:Tiff", isDef, output, addData)));
				Assert.True(StatusOf(factory).Exists((long)GenericRPDefGenerator.StatusID.NoRasterInfoExtracted));
				Assert.Empty(Directory.GetFiles(output));

				RPDefGeneratorHandler handler = new RPDefGeneratorHandler();
				// A class name that resolves to nothing gives both the handler's
				// CantCreateRPDefGen and the factory's CreateRPDefGenInstance. A generic
				// definition without extractor names fails with RasterInfoAssemblyNameMissing.
				Assert.False(handler.ExecuteCommand(Command("Broken", isDef, output, addData)));
				Status status = new Status();
				status.Append(handler.Status);
				Assert.True(status.Exists((long)RPDefGeneratorHandler.StatusID.CantCreateRPDefGen));
				Assert.True(status.Exists((long)RPDefGeneratorFactory.StatusID.CreateRPDefGenInstance));
				Assert.False(handler.ExecuteCommand(Command("NoExtractor", isDef, output, addData)));
				Assert.Contains(((long)GenericRPDefGenerator.StatusID.RasterInfoAssemblyNameMissing).ToString(), handler.Status);
			}
		}

		[Fact]
		public void GeneratorInitReadsItsDefinitionAndService()
		{
			using (Scratch scratch = new Scratch())
			{
				string definition = scratch.File("Generic.xml", GenericDefinition);
				BasicRPDefGenerator generator = new BasicRPDefGenerator();
				// Both dialog calls return -1, before and after Init.
				Assert.Equal(-1, generator.ShowAddDataDialog());
				// With an empty name, Init reads the name, description and add-data parameters
				// from the definition. FindItemsToAdd then fails with the definition's empty Files
				// and Folder.
				Assert.True(generator.Init("", definition, scratch.File("service.ISDef", ISDef)));
				Assert.Equal("Generic", generator.Name);
				Assert.Equal("Any raster", generator.Description);
				Assert.Contains("<Filespec>*.tif</Filespec>", generator.AddDataParameters);
				Assert.Equal(-1, generator.ShowProcessParametersDialog());
				Assert.False(generator.FindItemsToAdd());

				BasicRPDefGenerator unnamed = new BasicRPDefGenerator();
				// With no name given and none in the definition, Init fails with
				// InitWithoutRPDefGenName. A name with an ISDef path to no file fails with
				// CannotOpenISDef.
				Assert.False(unnamed.Init("", scratch.File("Unnamed.xml", "<ImageServer><RPDefGenerator/></ImageServer>"), ""));
				Assert.Contains(((long)BasicRPDefGenerator.StatusID.InitWithoutRPDefGenName).ToString(), unnamed.Status);
				Assert.False(unnamed.Init("Generic", definition, Path.Combine(scratch.Path, "none.ISDef")));
				Assert.Contains(((long)BasicRPDefGenerator.StatusID.CannotOpenISDef).ToString(), unnamed.Status);
			}
		}

		/// <summary>
		/// The factory's Status is status XML text, also used as an assert message, so it is parsed
		/// into a Status to check IDs.
		/// </summary>
		private static Status StatusOf(RPDefGeneratorFactory factory)
		{
			Status status = new Status();
			status.Append(factory.Status);
			return status;
		}
	}
}
