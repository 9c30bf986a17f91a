/*
 * Drives the definition documents through an editor's path. RPDefDocument opens raster group
 * definitions from text or a file, selects rasters by index or Id, edits properties, variables,
 * footprint and process chains, and saves. ISDefDocument does the same for a service definition,
 * and ProcessChainDocument holds the process list both take. Scratch.ProcessType defines the
 * process types that are used, before they are added. Rejections are checked by copying a
 * document's status into a Status.
 */
using System.Collections;
using System.IO;
using System.Xml;
using ESRI.ImageServer.GeneralUtility;
using Xunit;

namespace ESRI.ImageServer.RPDefGenerator.Tests
{
	public class DocumentTests
	{
		private const string RPDef =
			"<RPDef><RasterGroup><Author>a</Author>" +
			"<Raster><Id>Pan</Id><Source>$(Folder)/pan.tif</Source><Enabled>true</Enabled><ProcessChain/></Raster>" +
			"<Raster><Id>MS</Id><Source>ms.tif</Source><Enabled>true</Enabled><ProcessChain/></Raster>" +
			"</RasterGroup></RPDef>";

		private const string ISDef =
			"<IS_Definition><Image_Service><Service_Properties><InputNBands>4</InputNBands></Service_Properties>" +
			"<ProcessChain/></Image_Service></IS_Definition>";

		/// <summary>
		/// An editor's round: open an RPDef and an ISDef from files, edit rasters, properties,
		/// footprint and process chains, save both and read them back.
		/// </summary>
		[Fact]
		public void OpenEditAndSaveDefinitions()
		{
			// Defines "Stretching" with an OutputNBits default of 8. AddProcess copies that
			// default into the new process, as the "8" read back below shows.
			Scratch.ProcessType("Stretching", "<xs:element name='OutputNBits' type='xs:int' default='8'/>");
			using (Scratch scratch = new Scratch())
			{
				RPDefDocument rpDef = new RPDefDocument();
				Assert.True(rpDef.Open(scratch.File("scene.RPDef", RPDef)));
				Assert.Equal(2, rpDef.RasterCount);
				Assert.True(rpDef.VariablesExist);
				// Variable names match without regard to case: "folder" resolves "$(Folder)", so
				// the Pan source later reads "/data/pan.tif" and VariablesExist turns false.
				Hashtable variables = new Hashtable();
				variables["folder"] = "/data";
				Assert.True(rpDef.ResolveVariables(variables));
				Assert.False(rpDef.VariablesExist);

				// Selecting a raster sets RasterIndex, and the raster-level calls after it act on
				// that raster. SelectDocument returns to the group level for "//Author" and the
				// footprint.
				Assert.True(rpDef.SelectRaster("MS"));
				Assert.Equal(1, rpDef.RasterIndex);
				Assert.True(rpDef.SetProperty(RPDefDocument.RasterProperty.PixelSize, "4"));
				// The chain's edits are written back with SetProcessChain, and the same chain is
				// also set into the ISDef.
				IProcessChainDocument chain = rpDef.GetProcessChain();
				Assert.True(chain.AddProcess("Stretching"));
				Assert.Equal("8", chain.GetProcessProperty("OutputNBits"));
				Assert.True(chain.SetProcessProperty("OutputNBits", "11"));
				Assert.True(rpDef.SetProcessChain(chain));

				Assert.True(rpDef.SelectDocument());
				Assert.True(rpDef.SetProperty("//Author", "b"));
				// One ring starts at offset 0 in a flat list of x, y, z triples. The saved
				// footprint writes the second vertex (3.5, 2.0, 0.0) as "3.5 2".
				Assert.True(rpDef.SetFootprint(RPDefDocument.CreatePolygonGml(new long[] { 0 }, new object[] { 1.0, 2.0, 0.0, 3.5, 2.0, 0.0, 1.0, 2.0, 0.0 }, "Footprint")));
				ISDefDocument isDef = new ISDefDocument();
				Assert.True(isDef.Open(scratch.File("service.ISDef", ISDef)));
				Assert.Equal("4", isDef.GetProperty(ISDefDocument.Property.InputNBands));
				Assert.True(isDef.SetProperty(ISDefDocument.Property.OutputNBands, "3"));
				Assert.True(isDef.SetProcessChain(chain));
				string rpDefPath = Path.Combine(scratch.Path, "out", "scene.RPDef");
				Directory.CreateDirectory(Path.GetDirectoryName(rpDefPath));
				Assert.True(rpDef.Save(rpDefPath));
				Assert.True(isDef.Save(Path.Combine(scratch.Path, "out", "service.ISDef")));

				RPDefDocument reread = new RPDefDocument();
				Assert.True(reread.Open(rpDefPath));
				Assert.Equal("b", reread.GetProperty(RPDefDocument.GroupProperty.Author));
				Assert.Contains("<gml:pos>3.5 2</gml:pos>", reread.GetFootprint());
				Assert.True(reread.SelectRaster(0L));
				Assert.Equal("/data/pan.tif", reread.GetProperty(RPDefDocument.RasterProperty.Source));
				Assert.True(reread.SelectRaster("MS"));
				Assert.Equal("4", reread.GetProperty(RPDefDocument.RasterProperty.PixelSize));
				IProcessChainDocument rereadChain = reread.GetProcessChain();
				Assert.Equal(1, rereadChain.ProcessCount);
				Assert.Equal("11", rereadChain.GetProcessProperty("OutputNBits"));

				ISDefDocument rereadService = new ISDefDocument();
				Assert.True(rereadService.Open(Path.Combine(scratch.Path, "out", "service.ISDef")));
				Assert.Equal("3", rereadService.GetProperty(ISDefDocument.Property.OutputNBands));
				Assert.Equal("Stretching", rereadService.GetProcessChain().ProcessName);
			}
		}

		[Fact]
		public void OpenReportsWhyADefinitionIsRejected()
		{
			RPDefDocument rpDef = new RPDefDocument();
			// There are three kinds of rejection: XML lacking the expected nodes gives
			// XmlNodeNotFound, malformed XML gives XmlNotValid, and a path to no file gives
			// XmlFileNotFound. An ISDef that fails to open returns "" for properties.
			Assert.False(rpDef.Open("<RPDef><Other/></RPDef>"));
			Assert.True(StatusOf(rpDef).Exists((long)RPDefDocument.StatusID.XmlNodeNotFound));
			Assert.False(rpDef.Open("<RPDef>"));
			Assert.True(StatusOf(rpDef).Exists((long)RPDefDocument.StatusID.XmlNotValid));
			Assert.False(rpDef.Open("/no/such/file.RPDef"));
			Assert.True(StatusOf(rpDef).Exists((long)RPDefDocument.StatusID.XmlFileNotFound));

			ISDefDocument isDef = new ISDefDocument();
			Assert.False(isDef.Open("<IS_Definition/>"));
			Assert.Equal("", isDef.GetProperty(ISDefDocument.Property.Name));
		}

		/// <summary>
		/// The document's status is copied into a Status so Exists can be queried.
		/// </summary>
		private static Status StatusOf(IRPDefDocument document)
		{
			Status status = new Status();
			status.Append(document.GetStatus());
			return status;
		}

		[Fact]
		public void RastersAreAddedRemovedAndCopied()
		{
			RPDefDocument source = new RPDefDocument();
			Assert.True(source.Open(RPDef));
			Assert.False(source.SelectRaster("none"));
			Assert.True(source.SelectRaster("Pan"));
			// Removing the selected raster leaves no selection (-1) and one raster.
			Assert.True(source.RemoveRaster());
			Assert.Equal(-1, source.RasterIndex);
			Assert.Equal(1, source.RasterCount);

			RPDefDocument target = new RPDefDocument();
			// On a fresh document, AddRaster creates and selects a raster with Id "1". CopyRasters
			// then appends both rasters from the RPDef text, for three in all.
			Assert.True(target.AddRaster());
			Assert.Equal("1", target.GetProperty(RPDefDocument.RasterProperty.Id));
			Assert.True(RPDefDocument.CopyRasters(RPDef, target, false, new Status()));
			Assert.Equal(3, target.RasterCount);
			Assert.True(target.SelectRaster("MS"));
			Assert.Equal("ms.tif", target.GetProperty(RPDefDocument.RasterProperty.Source));

			Hashtable options = new Hashtable();
			options["ComputeFootprint"] = "true";
			// The options are kept with keys that ignore case.
			Assert.True(target.UpdateValidatorOptions(options));
			Assert.Equal("true", target.GetValidatorOptions()["computefootprint"]);
		}

		[Fact]
		public void ProcessChainSelectsByAliasAndIndex()
		{
			Scratch.ProcessType("Stretching", "<xs:element name='OutputNBits' type='xs:int' default='8'/>");
			ProcessChainDocument chain = new ProcessChainDocument();
			Assert.False(chain.AddProcess("NoSuchType"));
			Assert.True(chain.AddProcess("Stretching"));
			// The second "Stretching", inserted at index 0, gets the unique alias "Stretching_1"
			// and becomes the selection. The original keeps "Stretching" at index 1, and
			// FindProcess on the Alias field matches "stretching" without regard to case.
			Assert.True(chain.AddProcess("Stretching", 0));
			Assert.Equal("Stretching_1", chain.ProcessAlias);
			Assert.Equal(0, chain.FindProcess("Stretching_1"));
			Assert.Equal(1, chain.FindProcess("Alias", "stretching"));
			Assert.True(chain.SelectProcess("Stretching"));
			chain.ProcessEnabled = false;
			// RemoveProcess deletes the selected process. An index past the end can't be selected,
			// and AddProcessXml accepts only a Process element.
			Assert.True(chain.RemoveProcess());
			Assert.Equal(1, chain.ProcessCount);
			Assert.False(chain.SelectProcess(5L));
			Assert.True(chain.AddProcessXml("<Process><Name>Custom</Name><Alias>C</Alias></Process>", 0));
			Assert.Equal("Custom", chain.ProcessName);
			Assert.False(chain.AddProcessXml("<Other/>", 0));

			ProcessChainDocument copy = new ProcessChainDocument();
			// The chain's XML reads back with both processes, while a root other than a chain's is
			// refused.
			Assert.True(copy.Open(chain.ToString()));
			Assert.Equal(2, copy.ProcessCount);
			Assert.False(copy.Open("<NotAChain/>"));
		}
	}
}
