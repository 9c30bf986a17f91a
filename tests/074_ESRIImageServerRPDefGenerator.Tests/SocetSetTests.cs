/*
 * Runs two generators through the command interface. The ortho test writes an Ortho process
 * schema, a 4 x 4 GeoTIFF with its world file, and a frame support file. It then runs a SocetSet
 * command that takes the image description from the Generic generator, and checks the Ortho
 * process, the raster and the first footprint corner. The image service test runs a command
 * through the handler and expects both a factory and a handler status code. Command rewrites the
 * ISDef on each call and wraps the per-test arguments.
 */
using System;
using System.Globalization;
using System.IO;
using System.Text;
using System.Xml;
using ESRI.ImageServer.GeneralUtility;
using Xunit;

namespace ESRI.ImageServer.RPDefGenerator.Tests
{
	public class SocetSetTests : IDisposable
	{
		/// <summary>
		/// A WGS 84 geographic WKT passed as RasterSrs; the footprint assert below compares its
		/// coordinates in degrees.
		/// </summary>
		private const string Wgs84 = "GEOGCS[\"GCS_WGS_1984\",DATUM[\"D_WGS_1984\",SPHEROID[\"WGS_1984\",6378137,298.257223563]],PRIMEM[\"Greenwich\",0],UNIT[\"Degree\",0.017453292519943295]]";

		private readonly string myScratch = Path.Combine(Path.GetTempPath(), "sst074-" + Guid.NewGuid().ToString("N"));

		public void Dispose()
		{
			try { Directory.Delete(myScratch, true); } catch (IOException) { }
		}

		private string Write(string relativePath, string text)
		{
			string path = Path.Combine(myScratch, relativePath);
			Directory.CreateDirectory(Path.GetDirectoryName(path));
			File.WriteAllText(path, text);
			return path;
		}

		/// <summary>
		/// Rewrites service.ISDef on every call and points OutputFolder at out in the scratch
		/// folder; arguments is inserted after it as raw XML, unescaped.
		/// </summary>
		private string Command(string rasterType, string arguments)
		{
			string isDef = Write("service.ISDef", "<IS_Definition><Image_Service><Service_Properties/><ProcessChain/></Image_Service></IS_Definition>");
			return "<Command><Name>GenerateRPDefs</Name><Arguments><RPDefGenName>" + rasterType + "</RPDefGenName><ISDef>" + isDef +
				"</ISDef><OutputFolder>" + Path.Combine(myScratch, "out") + "</OutputFolder>" + arguments + "</Arguments></Command>";
		}

		/// <summary>
		/// A frame support file handed to the factory: the ortho generator reads the image through the
		/// generic generator, chains an Ortho process with the camera (StdFrame, LSR, Geodetic) and
		/// projects the image corners to the ground at the fixed height: a 4 x 4 image 1500 m below a
		/// 150 mm camera over 0N 0E reaches 2500 m west and south of the nadir. The value lists
		/// are read with or without a space after their last value.
		/// </summary>
		[Theory]
		[InlineData(" ")]
		[InlineData("")]
		public void FrameSupportFileBecomesAnOrthoRPDef(string lineEnd)
		{
			StringBuilder ortho = new StringBuilder();
			// The Ortho schema lists these parameters as plain strings, plus a nested Srs with a
			// Prj element.
			foreach (string name in new[] { "TerrainType", "FixedZValue", "MaxNumCells", "MinGridSpacing", "AnchorSpacing", "TerrainOffset1", "TerrainScale", "TerrainOffset2", "DemSourceID" })
				ortho.Append("<xs:element name='" + name + "' type='xs:string'/>");
			ortho.Append("<xs:element name='Srs'><xs:complexType><xs:sequence><xs:element name='Prj' type='xs:string'/></xs:sequence></xs:complexType></xs:element>");
			Scratch.ProcessType("Ortho", ortho.ToString());

			// 4 columns by 4 rows, upper left at (0, 0), pixels 1 unit square; the world file
			// written next to it gives the same values.
			string image = Scratch.WriteTiff(Path.Combine(myScratch, "frames", "frame1.tif"), 4, 4, 0, 0, 1);
			Write(Path.Combine("frames", "frame1.tfw"), "1\n0\n0\n1\n0\n0\n");
			// FOCAL 0.15 is the 150 mm camera of the summary, and LSR_CAMERA puts the camera at
			// 1650, so FixedZValue 150 leaves 1650 - 150 = 1500 m.
			string support = Write(Path.Combine("frames", "frame1.sup"), ("SENSOR_TYPE FRAME\nIMAGE_ID \"frame1\"\nFOCAL 0.15\n" +
				"IOCOEF_LINE 0 0 10 \nIOCOEF_SAMPLE 0 10 0 \nOPK_LSR 0 0 0 \nLSR_CAMERA 0 0 1650 \n" +
				"USR_TO_LSR\n0 1 0 \n0 0 1 \n1 0 0 \nX0Y0Z0_USR 6378137 0 0 \nIMAGE_FILE_NAME 1 \"" + image + "\"\nLINES 4\nSAMPLES 4\n").Replace(" \n", lineEnd + "\n"));
			// The Generic generator reads the TIFF header through HeaderInfoExtractor; the
			// raster's Source, FormatName and NCols asserted below come from this path.
			Write(Path.Combine("RPDefGenerators", "Generic.xml"), "<ImageServer><RPDefGenerator><RPDefGenName>Generic</RPDefGenName>" +
				"<ObjectName>ESRI.ImageServer.RPDefGenerator.GenericRPDefGenerator</ObjectName>" +
				"<RasterInfoExtractorAssemblyName>ESRI.ImageServer.RasterInfoExtractor</RasterInfoExtractorAssemblyName>" +
				"<RasterInfoExtractorObjectName>ESRI.ImageServer.RasterInfoExtractor.HeaderInfoExtractor</RasterInfoExtractorObjectName></RPDefGenerator></ImageServer>");
			Write(Path.Combine("RPDefGenerators", "SocetSet.xml"), "<ImageServer><RPDefGenerator><RPDefGenName>SocetSet</RPDefGenName>" +
				"<ObjectName>ESRI.ImageServer.RPDefGenerator.SocetSetOrtho</ObjectName></RPDefGenerator></ImageServer>");

			RPDefGeneratorFactory factory = new RPDefGeneratorFactory();
			// Files names the support file itself and Folder is present but empty. The ortho
			// parameters and an empty ExternalRPDefGenParameters block travel in
			// ProcessParameters.
			Assert.True(factory.ExecuteCommand(Command("SocetSet", "<AddDataParameters><Files>" + support + "</Files><Folder/></AddDataParameters>" +
				"<ProcessParameters><TerrainType>FixedZ</TerrainType><FixedZValue>150</FixedZValue><ForwardClipPercentage>0</ForwardClipPercentage>" +
				"<SidewaysClipPercentage>0</SidewaysClipPercentage><RasterSrs>" + Wgs84 + "</RasterSrs><MaxNumCells>100</MaxNumCells><MinGridSpacing>1</MinGridSpacing>" +
				"<AnchorSpacing>1</AnchorSpacing><TerrainOffset1>0</TerrainOffset1><TerrainScale>1</TerrainScale><TerrainOffset2>0</TerrainOffset2><DEMID>DEM</DEMID>" +
				"<ExternalRPDefGenParameters><ProcessParameters/></ExternalRPDefGenParameters></ProcessParameters>")), factory.Status);

			XmlDocument rpDef = new XmlDocument();
			rpDef.Load(Path.Combine(myScratch, "out", "frame1.RPDef"));
			// The Ortho process is looked up on the group's chain, not on the raster's.
			XmlNode process = rpDef.SelectSingleNode("/RPDef/RasterGroup/ProcessChain/Process[Name='Ortho']");
			// FocalLength reads 150, the 0.15 of the support file expressed in millimetres.
			Assert.Equal(new[] { "FixedZ", "150", "StdFrame" }, new[] { process["TerrainType"].InnerText, process.SelectSingleNode("GeoTransforms/GeoTransDef/Camera/FocalLength").InnerText,
				process.SelectSingleNode("GeoTransforms/GeoTransDef/@class").Value });
			XmlNode raster = rpDef.SelectSingleNode("/RPDef/RasterGroup/Raster");
			Assert.Equal(new[] { image, "TIFF", "4" }, new[] { raster["Source"].InnerText, raster["FormatName"].InnerText, raster.SelectSingleNode("FormatInfo/NCols").InnerText });
			XmlNamespaceManager gml = new XmlNamespaceManager(rpDef.NameTable);
			gml.AddNamespace("gml", "http://www.opengis.net/gml");
			// Only the first footprint position is checked. With a scale of 1500 / 0.15 = 10000,
			// it lies 2500 m west and south of the nadir at 0N 0E.
			string[] corner = rpDef.SelectSingleNode("/RPDef/RasterGroup/Footprint//gml:pos", gml).InnerText.Split(' ');
			// Degrees are 2500 m divided by the metres per degree of longitude and of latitude at
			// the equator, about -0.022458 and -0.022609, compared to 5 decimal places.
			Assert.Equal(-2500 / 111319.49, double.Parse(corner[0], CultureInfo.InvariantCulture), 5);
			Assert.Equal(-2500 / 110574.28, double.Parse(corner[1], CultureInfo.InvariantCulture), 5);
		}

		/// <summary>
		/// The image service generator opens each service through the image server's COM client,
		/// which can't be created here: the command reports it instead of throwing.
		/// </summary>
		[Fact]
		public void ImageServiceGeneratorWithoutItsClientIsReported()
		{
			Write(Path.Combine("RPDefGenerators", "ImageService.xml"), "<ImageServer><RPDefGenerator><RPDefGenName>ImageService</RPDefGenName>" +
				"<ObjectName>ESRI.ImageServer.RPDefGenerator.ImageServiceRPDefGen</ObjectName></RPDefGenerator></ImageServer>");
			// A minimal ISRef file, so the services folder is not empty.
			Write(Path.Combine("services", "a.ISRef"), "<ISRef/>");

			RPDefGeneratorHandler handler = new RPDefGeneratorHandler();
			// The handler returns false instead of throwing; its status carries the factory's
			// RPDefGenInit code as well as its own CantCreateRPDefGen.
			Assert.False(handler.ExecuteCommand(Command("ImageService", "<AddDataParameters><Folder>" + Path.Combine(myScratch, "services") + "</Folder></AddDataParameters>")));
			Status status = new Status();
			status.Append(handler.Status);
			Assert.True(status.Exists((long)RPDefGeneratorFactory.StatusID.RPDefGenInit));
			Assert.True(status.Exists((long)RPDefGeneratorHandler.StatusID.CantCreateRPDefGen));
		}
	}
}
