using System.IO;
using ESRI.ImageServer.GeneralUtility;
using Xunit;

namespace ESRI.ImageServer.RPDefGenerator.Tests
{
	public class FactoryTests
	{
		private const string GenericDefinition =
			"<ImageServer><RPDefGenerator><RPDefGenName>Generic</RPDefGenName><AssemblyName></AssemblyName>" +
			"<ObjectName>ESRI.ImageServer.RPDefGenerator.BasicRPDefGenerator</ObjectName><Description>Any raster</Description></RPDefGenerator>" +
			"<AddDataParameters><Files/><Folder/><Filespec>*.tif</Filespec><Recursive>false</Recursive></AddDataParameters>" +
			"<ProcessParameters/></ImageServer>";

		private const string ISDef = "<IS_Definition><Image_Service><Service_Properties><Srs>4326</Srs></Service_Properties><ProcessChain/></Image_Service></IS_Definition>";

		private static string Command(string rasterType, string isDef, string outputFolder, string addData)
		{
			return "<Command><Name>GenerateRPDefs</Name><Arguments><RPDefGenName>" + rasterType + "</RPDefGenName><ISDef>" + isDef
				+ "</ISDef><OutputFolder>" + outputFolder + "</OutputFolder>" + addData + "</Arguments></Command>";
		}

		/// <summary>
		/// A host hands the factory a GenerateRPDefs command: the generator named by the command
		/// finds the rasters in the folder and one RPDef per raster is saved.
		/// </summary>
		[Fact]
		public void GenerateCommandIsDispatchedToTheNamedGenerator()
		{
			using (Scratch scratch = new Scratch())
			{
				string isDef = scratch.File("service.ISDef", ISDef);
				scratch.File(Path.Combine("RPDefGenerators", "Generic.xml"), GenericDefinition);
				scratch.File(Path.Combine("rasters", "a.tif"), "");
				scratch.File(Path.Combine("rasters", "b.tif"), "");
				scratch.File(Path.Combine("rasters", "notes.txt"), "");
				string output = Path.Combine(scratch.Path, "out");

				RPDefGeneratorFactory factory = new RPDefGeneratorFactory();
				string addData = "<AddDataParameters><Folder>" + Path.Combine(scratch.Path, "rasters") + "</Folder><Filespec>*.tif</Filespec></AddDataParameters>";
				Assert.True(factory.ExecuteCommand(Command("Generic:Tiff", isDef, output, addData)), factory.Status);

				string[] saved = Directory.GetFiles(output);
				System.Array.Sort(saved);
				Assert.Equal(new[] { "a.RPDef", "b.RPDef" }, new[] { Path.GetFileName(saved[0]), Path.GetFileName(saved[1]) });
				RPDefDocument rpDef = new RPDefDocument();
				Assert.True(rpDef.Open(Path.Combine(output, "a.RPDef")));
				Assert.Equal("Generic:Tiff", rpDef.GetProperty(RPDefDocument.GroupProperty.RPDefGeneratorName));
				Assert.True(rpDef.SelectRaster(0L));
				Assert.Equal(Path.Combine(scratch.Path, "rasters", "a.tif"), rpDef.GetProperty(RPDefDocument.RasterProperty.Source));
				Assert.Equal(new object[] { Path.Combine(scratch.Path, "RPDefGenerators", "Generic.xml") }, (object[])factory.GetDefinitionFilePaths());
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

		[Fact]
		public void GeneratorInitReadsItsDefinitionAndService()
		{
			using (Scratch scratch = new Scratch())
			{
				string definition = scratch.File("Generic.xml", GenericDefinition);
				BasicRPDefGenerator generator = new BasicRPDefGenerator();
				Assert.Equal(-1, generator.ShowAddDataDialog());
				Assert.True(generator.Init("", definition, scratch.File("service.ISDef", ISDef)));
				Assert.Equal("Generic", generator.Name);
				Assert.Equal("Any raster", generator.Description);
				Assert.Contains("<Filespec>*.tif</Filespec>", generator.AddDataParameters);
				Assert.Equal(-1, generator.ShowProcessParametersDialog());
				Assert.False(generator.FindItemsToAdd());

				BasicRPDefGenerator unnamed = new BasicRPDefGenerator();
				Assert.False(unnamed.Init("", scratch.File("Unnamed.xml", "<ImageServer><RPDefGenerator/></ImageServer>"), ""));
				Assert.Contains(((long)BasicRPDefGenerator.StatusID.InitWithoutRPDefGenName).ToString(), unnamed.Status);
				Assert.False(unnamed.Init("Generic", definition, Path.Combine(scratch.Path, "none.ISDef")));
				Assert.Contains(((long)BasicRPDefGenerator.StatusID.CannotOpenISDef).ToString(), unnamed.Status);
			}
		}

		private static Status StatusOf(RPDefGeneratorFactory factory)
		{
			Status status = new Status();
			status.Append(factory.Status);
			return status;
		}
	}
}
