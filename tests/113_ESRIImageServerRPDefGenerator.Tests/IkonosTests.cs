/*
 * Runs the IKONOS generator end to end from files written into a fresh temporary folder, which is
 * also made the current folder for each test. ProcessType writes process-type schemas beside the
 * generator assembly. Write lays out the metadata, raster, service definition and generator
 * configuration files, which the factory's GenerateRPDefs command reads to produce an RPDef under
 * OUT. The first test also turns an .rpb coefficient file into an SDef through RPC2SDef; the
 * second checks that an unreadable raster gives a failed command and no output. Dispose restores
 * the current folder before deleting the scratch folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using Xunit;

// The IKONOS generator upper-cases the metadata paths it is handed, so these tests work with
// upper-case relative paths from a scratch current folder and must not run beside each other.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ESRI.ImageServer.RPDefGenerator.Tests
{
	public class IkonosTests : IDisposable
	{
		/// <summary>
		/// xUnit builds one instance per test, so each test gets its own scratch folder and their
		/// files do not collide.
		/// </summary>
		private readonly string myScratch;
		/// <summary>
		/// Saved so Dispose can put back the process-wide current folder that the tests' relative
		/// paths resolve against while they run.
		/// </summary>
		private readonly string myOldCurrentDirectory;

		public IkonosTests()
		{
			myScratch = Path.Combine(Path.GetTempPath(), "rpd113-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(myScratch);
			myOldCurrentDirectory = Environment.CurrentDirectory;
			Environment.CurrentDirectory = myScratch;
		}

		public void Dispose()
		{
			Environment.CurrentDirectory = myOldCurrentDirectory;
			// A failed delete is ignored so a file still locked does not fail the test; the folder
			// is then left in the temp path.
			try { Directory.Delete(myScratch, true); } catch (IOException) { }
		}

		/// <summary>
		/// Creates the parent folders first and returns the full path, so callers can pass it on as
		/// a command argument or property.
		/// </summary>
		private string Write(string relativePath, string text)
		{
			string path = Path.Combine(myScratch, relativePath);
			Directory.CreateDirectory(Path.GetDirectoryName(path));
			File.WriteAllText(path, text);
			return path;
		}

		private static void ProcessType(string name, string elementsXsd)
		{
			// The folder sits next to the assembly that holds ProcessChainDocument, not in the
			// scratch folder, so these files outlive Dispose; writing the same name again
			// overwrites the file.
			string folder = Path.Combine(Path.GetDirectoryName(typeof(ProcessChainDocument).Assembly.Location), "ProcessTypeXADefs");
			Directory.CreateDirectory(folder);
			// Each schema declares one Process element whose child sequence is the given element
			// declarations.
			File.WriteAllText(Path.Combine(folder, name + ".XADef"),
				"<xs:schema xmlns:xs='http://www.w3.org/2001/XMLSchema'><xs:element name='Process'><xs:complexType><xs:sequence>"
				+ elementsXsd + "</xs:sequence></xs:complexType></xs:element></xs:schema>");
		}

		/// <summary>
		/// Two coordinate blocks: the first four corners follow the product order area heading, the
		/// second four follow the Component File Name line; the footprint asserted later matches
		/// the second block.
		/// </summary>
		private const string Metadata =
			"Product Image ID: 000\n" +
			"File Format: GeoTIFF\n" +
			"Product Order Area (Geographic Coordinates)\n" +
			"Number of Coordinates: 4\n" +
			"Latitude: 10.0\nLongitude: 20.0\n" +
			"Latitude: 10.0\nLongitude: 21.0\n" +
			"Latitude: 11.0\nLongitude: 21.0\n" +
			"Latitude: 11.0\nLongitude: 20.0\n" +
			"Component File Name: PO_1_PAN_0000000.TIF\n" +
			"Number of Coordinates: 4\n" +
			"Latitude: 10.25\nLongitude: 20.25\n" +
			"Latitude: 10.25\nLongitude: 20.75\n" +
			"Latitude: 10.75\nLongitude: 20.75\n" +
			"Latitude: 10.75\nLongitude: 20.25\n";

		/// <summary>
		/// A host asks the factory to add an IKONOS scene: the generator reads the metadata file,
		/// builds the panchromatic RPDef (footprint from the component's corners, convolution
		/// process) and the factory saves it; the scene's .rpb file becomes a sensor definition.
		/// </summary>
		[Fact]
		public void IkonosSceneBecomesRPDefAndRpbBecomesSDef()
		{
			// Enabled defaults to true and KernelName to Sharpen here, yet the assertions later
			// expect False and NONE, so these defaults alone are not what ends up in the RPDef.
			ProcessType("ConvolutionFilter", "<xs:element name='Enabled' type='xs:string' default='true'/><xs:element name='KernelName' type='xs:string' default='Sharpen'/>");
			ProcessType("Stretching", "<xs:element name='OutputNBits' type='xs:int' default='8'/>");
			Write(Path.Combine("SCENE", "PO_1_METADATA.TXT"), Metadata);
			// A real TIFF under the component's file name, so the band generator can open it; the
			// second test writes plain text here instead.
			Scratch.WriteTiff(Path.Combine(myScratch, "SCENE", "PO_1_PAN_0000000.TIF"), 2, 2, 500000, 4000000, 1);
			string isDef = Write("service.ISDef", "<IS_Definition><Image_Service><Service_Properties><InputPixelType>U8</InputPixelType>" +
				"<InputBitDepth>8</InputBitDepth><InputColorSpace>Gray</InputColorSpace><InputNBands>1</InputNBands></Service_Properties><ProcessChain/></Image_Service></IS_Definition>");
			Write(Path.Combine("RPDefGenerators", "Generic.xml"), "<ImageServer><RPDefGenerator><RPDefGenName>Generic</RPDefGenName>" +
				"<ObjectName>ESRI.ImageServer.RPDefGenerator.GenericRPDefGenerator</ObjectName>" +
				"<RasterInfoExtractorAssemblyName>ESRI.ImageServer.RasterInfoExtractor</RasterInfoExtractorAssemblyName>" +
				"<RasterInfoExtractorObjectName>ESRI.ImageServer.RasterInfoExtractor.HeaderInfoExtractor</RasterInfoExtractorObjectName></RPDefGenerator></ImageServer>");
			// AddData looks in SCENE for files matching *METADATA.TXT, which makes
			// PO_1_METADATA.TXT the one scene found; PAN with SharpenPan None is the processing
			// requested.
			Write(Path.Combine("RPDefGenerators", "IKONOS.xml"), "<ImageServer><RPDefGenerator><RPDefGenName>IKONOS</RPDefGenName>" +
				"<ObjectName>ESRI.ImageServer.RPDefGenerator.IKONOS</ObjectName></RPDefGenerator>" +
				"<AddDataParameters><Folder>SCENE</Folder><Filespec>*METADATA.TXT</Filespec></AddDataParameters>" +
				"<ProcessParameters><ServiceType>PAN</ServiceType><OrthoRectify>true</OrthoRectify><DemSource>None</DemSource>" +
				"<DemSelection></DemSelection><SharpenPan>None</SharpenPan><PansharpProc>false</PansharpProc></ProcessParameters></ImageServer>");

			RPDefGeneratorFactory factory = new RPDefGeneratorFactory();
			// ExecuteCommand reports success as a bool and leaves a message in Status, which is
			// passed so it shows if the assertion fails.
			Assert.True(factory.ExecuteCommand("<Command><Name>GenerateRPDefs</Name><Arguments><RPDefGenName>IKONOS</RPDefGenName>" +
				"<ISDef>" + isDef + "</ISDef><OutputFolder>OUT</OutputFolder></Arguments></Command>"), factory.Status);

			XmlDocument rpDef = new XmlDocument();
			// The RPDef takes the metadata file's name, PO_1_METADATA, while the raster group
			// inside takes the component's name.
			rpDef.Load(Path.Combine(myScratch, "OUT", "PO_1_METADATA.RPDef"));
			XmlNamespaceManager gml = new XmlNamespaceManager(rpDef.NameTable);
			gml.AddNamespace("gml", "http://www.opengis.net/gml");
			Assert.Equal("IKONOS", rpDef.SelectSingleNode("/RPDef/RasterGroup/RPDefGeneratorName").InnerText);
			Assert.Equal("PO_1_PAN_0000000", rpDef.SelectSingleNode("/RPDef/RasterGroup/Name").InnerText);
			Assert.StartsWith("GEOGCS[\"GCS_WGS_1984\"", rpDef.SelectSingleNode("/RPDef/RasterGroup/SrsPrj").InnerText);
			// The footprint is the component's corners as 'longitude latitude' pairs, starting at
			// 20.25 10.75 and closing on it again, so five positions; the order-area corners at 20
			// and 21 do not appear.
			Assert.Equal(new[] { "20.25 10.75", "20.75 10.75", "20.75 10.25", "20.25 10.25", "20.25 10.75" },
				new[] { 1, 2, 3, 4, 5 }.Select(i => rpDef.SelectSingleNode("/RPDef/RasterGroup/Footprint//gml:pos[" + i + "]", gml).InnerText));
			XmlNode raster = rpDef.SelectSingleNode("/RPDef/RasterGroup/Raster[Id='Pan']");
			// Source keeps the path relative, SCENE joined with the file name, rather than the
			// scratch folder's full path.
			Assert.Equal(Path.Combine("SCENE", "PO_1_PAN_0000000.TIF"), raster.SelectSingleNode("Source").InnerText);
			Assert.Equal("TIFF", raster.SelectSingleNode("FormatName").InnerText);
			XmlNode convolution = raster.SelectSingleNode("ProcessChain/Process[Name='ConvolutionFilter']");
			Assert.Equal("False", convolution.SelectSingleNode("Enabled").InnerText);
			Assert.Equal("NONE", convolution.SelectSingleNode("KernelName").InnerText);

			// The SDef schema has four string leaves, two normalisation groups of x, y and z
			// offsets and scales, and four groups of twenty coefficient terms, each defaulting to
			// 0.
			StringBuilder xsd = new StringBuilder("<xs:schema xmlns:xs='http://www.w3.org/2001/XMLSchema'><xs:element name='SDef'><xs:complexType><xs:sequence>");
			foreach (string leaf in new[] { "SatId", "BandId", "errBias", "errRand" })
				xsd.Append("<xs:element name='" + leaf + "' type='xs:string'/>");
			foreach (string group in new[] { "ImageNorm", "GroundNorm" })
				xsd.Append("<xs:element name='" + group + "'><xs:complexType><xs:sequence><xs:element name='xO'/><xs:element name='yO'/><xs:element name='zO'/>"
					+ "<xs:element name='xS'/><xs:element name='yS'/><xs:element name='zS'/></xs:sequence></xs:complexType></xs:element>");
			foreach (string group in new[] { "LineNumCoef", "LineDenCoef", "SampleNumCoef", "SampleDenCoef" })
			{
				xsd.Append("<xs:element name='" + group + "'><xs:complexType><xs:sequence>");
				foreach (string term in "C,L,P,H,LP,LH,PH,L2,P2,H2,PLH,L3,LP2,LH2,L2P,P3,PH2,L2H,P2H,H3".Split(','))
					xsd.Append("<xs:element name='" + term + "' default='0'/>");
				xsd.Append("</xs:sequence></xs:complexType></xs:element>");
			}
			xsd.Append("</xs:sequence></xs:complexType></xs:element></xs:schema>");
			// Offsets and scales, then only the twenty LINE_NUM_COEFF terms, with values 0.01 to
			// 0.20; the other three coefficient groups get nothing from this file.
			StringBuilder rpb = new StringBuilder("bandId: \"P\";\nLINE_OFF: 5000\nSAMP_OFF: 6000\nLAT_OFF: 10.5\nLONG_OFF: 20.5\nHEIGHT_OFF: 100\n");
			rpb.Append("LINE_SCALE: 5001\nSAMP_SCALE: 6001\nLAT_SCALE: 0.5\nLONG_SCALE: 0.5\nHEIGHT_SCALE: 500\n");
			for (int term = 1; term <= 20; term++)
				rpb.Append("LINE_NUM_COEFF_" + term + ": " + (term / 100.0).ToString(System.Globalization.CultureInfo.InvariantCulture) + "\n");

			// Both paths are set first, then Init, Generate and Save run in that order, each
			// asserted true.
			RPC2SDef sdef = new RPC2SDef();
			sdef.XADef = Write("Rational.XADef", xsd.ToString());
			sdef.RPC = Write(Path.Combine("SCENE", "PO_1_PAN_0000000.rpb"), rpb.ToString());
			Assert.True(sdef.Init());
			string sdefXml = "";
			Assert.True(sdef.Generate(ref sdefXml));
			Assert.True(sdef.Save(Path.Combine(myScratch, "OUT", "PO_1_PAN_0000000.SDef")));
			XmlDocument saved = new XmlDocument();
			saved.Load(Path.Combine(myScratch, "OUT", "PO_1_PAN_0000000.SDef"));
			Assert.Equal("P", saved.SelectSingleNode("/SDef/BandId").InnerText);
			// LINE_OFF 5000 lands in ImageNorm/yO and LONG_OFF 20.5 in GroundNorm/xO, so lines map
			// to y and longitude to x; the twentieth line coefficient, H3, reads back as 0.2.
			Assert.Equal("5000", saved.SelectSingleNode("/SDef/ImageNorm/yO").InnerText);
			Assert.Equal("20.5", saved.SelectSingleNode("/SDef/GroundNorm/xO").InnerText);
			Assert.Equal("0.2", saved.SelectSingleNode("/SDef/LineNumCoef/H3").InnerText);
			// The file held no sample denominator terms, so C keeps the schema default of 0.
			Assert.Equal("0", saved.SelectSingleNode("/SDef/SampleDenCoef/C").InnerText);
		}

		/// <summary>
		/// A scene whose component the band generator cannot open is reported and gets no RPDef.
		/// </summary>
		[Fact]
		public void SceneWithAnUnreadableComponentWritesNoRPDef()
		{
			ProcessType("ConvolutionFilter", "<xs:element name='Enabled' type='xs:string' default='true'/><xs:element name='KernelName' type='xs:string' default='Sharpen'/>");
			ProcessType("Stretching", "<xs:element name='OutputNBits' type='xs:int' default='8'/>");
			Write(Path.Combine("SCENE", "PO_1_METADATA.TXT"), Metadata);
			// The same setup as the first test except that the component file holds plain text, so
			// it cannot be opened as a raster.
			Write(Path.Combine("SCENE", "PO_1_PAN_0000000.TIF"), "not a raster");
			string isDef = Write("service.ISDef", "<IS_Definition><Image_Service><Service_Properties><InputPixelType>U8</InputPixelType>" +
				"<InputBitDepth>8</InputBitDepth><InputColorSpace>Gray</InputColorSpace><InputNBands>1</InputNBands></Service_Properties><ProcessChain/></Image_Service></IS_Definition>");
			Write(Path.Combine("RPDefGenerators", "Generic.xml"), "<ImageServer><RPDefGenerator><RPDefGenName>Generic</RPDefGenName>" +
				"<ObjectName>ESRI.ImageServer.RPDefGenerator.GenericRPDefGenerator</ObjectName>" +
				"<RasterInfoExtractorAssemblyName>ESRI.ImageServer.RasterInfoExtractor</RasterInfoExtractorAssemblyName>" +
				"<RasterInfoExtractorObjectName>ESRI.ImageServer.RasterInfoExtractor.HeaderInfoExtractor</RasterInfoExtractorObjectName></RPDefGenerator></ImageServer>");
			Write(Path.Combine("RPDefGenerators", "IKONOS.xml"), "<ImageServer><RPDefGenerator><RPDefGenName>IKONOS</RPDefGenName>" +
				"<ObjectName>ESRI.ImageServer.RPDefGenerator.IKONOS</ObjectName></RPDefGenerator>" +
				"<AddDataParameters><Folder>SCENE</Folder><Filespec>*METADATA.TXT</Filespec></AddDataParameters>" +
				"<ProcessParameters><ServiceType>PAN</ServiceType><OrthoRectify>true</OrthoRectify><DemSource>None</DemSource>" +
				"<DemSelection></DemSelection><SharpenPan>None</SharpenPan><PansharpProc>false</PansharpProc></ProcessParameters></ImageServer>");

			RPDefGeneratorFactory factory = new RPDefGeneratorFactory();
			// Failure shows only as false from ExecuteCommand; the Status text is not checked
			// here.
			Assert.False(factory.ExecuteCommand("<Command><Name>GenerateRPDefs</Name><Arguments><RPDefGenName>IKONOS</RPDefGenName>" +
				"<ISDef>" + isDef + "</ISDef><OutputFolder>OUT</OutputFolder></Arguments></Command>"));
			// No RPDef is left in OUT for the failed scene.
			Assert.False(File.Exists(Path.Combine(myScratch, "OUT", "PO_1_METADATA.RPDef")));
		}
	}
}
