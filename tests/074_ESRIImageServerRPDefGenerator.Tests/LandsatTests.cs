/*
 * Runs a Landsat scene through the factory. The test writes an MTL metadata file, an ISDef, a
 * Generic and a Landsat1GFast generator definition, and schemas for four process types, then
 * checks the RPDef written to the out folder. The process schemas go into the ProcessTypeXADefs
 * folder beside the assembly of ProcessChainDocument, not into the scratch folder, so Dispose does
 * not remove them. The asserts cover the metadata copied as text, the footprint ring built from
 * the four corners, and the two rasters with their process chains.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml;
using Xunit;

namespace ESRI.ImageServer.RPDefGenerator.Tests
{
	public class LandsatTests : IDisposable
	{
		private readonly string myScratch = Path.Combine(Path.GetTempPath(), "rpd074-" + Guid.NewGuid().ToString("N"));

		public void Dispose()
		{
			try { Directory.Delete(myScratch, true); } catch (IOException) { }
		}

		/// <summary>
		/// Creates any missing parent folders, so relative paths such as scene/L71_MTL.txt work,
		/// and returns the full path.
		/// </summary>
		private string Write(string relativePath, string text)
		{
			string path = Path.Combine(myScratch, relativePath);
			Directory.CreateDirectory(Path.GetDirectoryName(path));
			File.WriteAllText(path, text);
			return path;
		}

		/// <summary>
		/// Each schema declares one Enabled element that defaults to true; an existing file with
		/// the same name is overwritten.
		/// </summary>
		private static void ProcessType(string name)
		{
			string folder = Path.Combine(Path.GetDirectoryName(typeof(ProcessChainDocument).Assembly.Location), "ProcessTypeXADefs");
			Directory.CreateDirectory(folder);
			File.WriteAllText(Path.Combine(folder, name + ".XADef"),
				"<xs:schema xmlns:xs='http://www.w3.org/2001/XMLSchema'><xs:element name='Process'><xs:complexType><xs:sequence>"
				+ "<xs:element name='Enabled' type='xs:string' default='true'/></xs:sequence></xs:complexType></xs:element></xs:schema>");
		}

		/// <summary>
		/// Groups nest as GROUP / END_GROUP pairs and the file ends with END; the RPDef mirrors
		/// them as nested elements, as the Metadata path in the asserts shows. The four corners
		/// span x 300000 to 360000 and y 4140000 to 4200000, a 60000 by 60000 square.
		/// </summary>
		private const string Mtl =
			"GROUP = L1_METADATA_FILE\n" +
			"  GROUP = PRODUCT_METADATA\n" +
			"    BAND1_FILE_NAME = \"L71_B10.TIF\"\n" +
			"    BAND8_FILE_NAME = \"L71_B80.TIF\"\n" +
			"    PRODUCT_UL_CORNER_MAPX = 300000.0\n    PRODUCT_UL_CORNER_MAPY = 4200000.0\n" +
			"    PRODUCT_UR_CORNER_MAPX = 360000.0\n    PRODUCT_UR_CORNER_MAPY = 4200000.0\n" +
			"    PRODUCT_LR_CORNER_MAPX = 360000.0\n    PRODUCT_LR_CORNER_MAPY = 4140000.0\n" +
			"    PRODUCT_LL_CORNER_MAPX = 300000.0\n    PRODUCT_LL_CORNER_MAPY = 4140000.0\n" +
			"  END_GROUP = PRODUCT_METADATA\n" +
			"END_GROUP = L1_METADATA_FILE\n" +
			"END\n";

		/// <summary>
		/// A host asks the factory to add a Landsat scene: the fast Landsat generator reads the MTL
		/// file, lets the band generator describe the pan and multispectral files and writes one
		/// RPDef with the scene footprint and the per-raster processes.
		/// </summary>
		[Fact]
		public void LandsatMtlSceneBecomesRPDef()
		{
			foreach (string process in new[] { "ConvolutionFilter", "Sampler2D", "Pansharpen", "ExtractBands" })
				ProcessType(process);
			Write(Path.Combine("scene", "L71_MTL.txt"), Mtl);
			// The ISDef asks for one band of 8-bit U8 pixels; the ExtractBands assert below
			// expects the same band count.
			string isDef = Write("service.ISDef", "<IS_Definition><Image_Service><Service_Properties><InputNBands>1</InputNBands>" +
				"<InputBitDepth>8</InputBitDepth><InputPixelType>U8</InputPixelType></Service_Properties><ProcessChain/></Image_Service></IS_Definition>");
			Write(Path.Combine("RPDefGenerators", "Generic.xml"), "<ImageServer><RPDefGenerator><RPDefGenName>Generic</RPDefGenName>" +
				"<ObjectName>ESRI.ImageServer.RPDefGenerator.BasicRPDefGenerator</ObjectName></RPDefGenerator></ImageServer>");
			// Folder and Filespec are set only in this definition; the command below passes no
			// AddDataParameters, so the scene is found through them. The test expects
			// SharpenMethod None to leave ConvolutionFilter in the chain but disabled.
			Write(Path.Combine("RPDefGenerators", "LandsatFast.xml"), "<ImageServer><RPDefGenerator><RPDefGenName>Landsat1GFast</RPDefGenName>" +
				"<ObjectName>ESRI.ImageServer.RPDefGenerator.LandsatL1gFast</ObjectName></RPDefGenerator>" +
				"<AddDataParameters><Folder>" + Path.Combine(myScratch, "scene") + "</Folder><Filespec>*_MTL.txt</Filespec></AddDataParameters>" +
				"<ProcessParameters><SharpenMethod>None</SharpenMethod></ProcessParameters></ImageServer>");

			RPDefGeneratorFactory factory = new RPDefGeneratorFactory();
			Assert.True(factory.ExecuteCommand("<Command><Name>GenerateRPDefs</Name><Arguments><RPDefGenName>Landsat1GFast</RPDefGenName>" +
				"<ISDef>" + isDef + "</ISDef><OutputFolder>" + Path.Combine(myScratch, "out") + "</OutputFolder></Arguments></Command>"), factory.Status);

			XmlDocument rpDef = new XmlDocument();
			// The RPDef takes the name of the MTL file, so L71_MTL.txt gives L71_MTL.RPDef.
			rpDef.Load(Path.Combine(myScratch, "out", "L71_MTL.RPDef"));
			XmlNamespaceManager gml = new XmlNamespaceManager(rpDef.NameTable);
			gml.AddNamespace("gml", "http://www.opengis.net/gml");
			Assert.Equal("Landsat1GFast", rpDef.SelectSingleNode("/RPDef/RasterGroup/RPDefGeneratorName").InnerText);
			// Metadata values keep their text, so 300000.0 stays as written here, while the
			// footprint below prints 300000.
			Assert.Equal("300000.0", rpDef.SelectSingleNode("/RPDef/RasterGroup/Metadata/L1_METADATA_FILE/PRODUCT_METADATA/PRODUCT_UL_CORNER_MAPX").InnerText);
			// Five positions (UL, UR, LR, LL and UL again) close the ring, each printed as "x y".
			Assert.Equal(new[] { "300000 4200000", "360000 4200000", "360000 4140000", "300000 4140000", "300000 4200000" },
				rpDef.SelectNodes("/RPDef/RasterGroup/Footprint//gml:pos", gml).Cast<XmlNode>().Select(n => n.InnerText));
			// Two rasters come out with Ids 0 and 1, in that order.
			Assert.Equal(new[] { "0", "1" }, rpDef.SelectNodes("/RPDef/RasterGroup/Raster/Id").Cast<XmlNode>().Select(n => n.InnerText));
			XmlNode pan = rpDef.SelectSingleNode("/RPDef/RasterGroup/Raster[Id='0']");
			Assert.Equal("True", pan.SelectSingleNode("Enabled").InnerText);
			// The chain order is checked as well as its contents: ConvolutionFilter, then
			// Sampler2D, then Pansharpen.
			Assert.Equal(new[] { "ConvolutionFilter", "Sampler2D", "Pansharpen" }, pan.SelectNodes("ProcessChain/Process/Name").Cast<XmlNode>().Select(n => n.InnerText));
			Assert.Equal("False", pan.SelectSingleNode("ProcessChain/Process[Name='ConvolutionFilter']/Enabled").InnerText);
			XmlNode multispectral = rpDef.SelectSingleNode("/RPDef/RasterGroup/Raster[Id='1']");
			// Raster 1 is present but disabled, while raster 0 above stays enabled.
			Assert.Equal("False", multispectral.SelectSingleNode("Enabled").InnerText);
			Assert.Equal("1", multispectral.SelectSingleNode("ProcessChain/Process[Name='ExtractBands']/OutputNBands").InnerText);
		}
	}
}
