/*
 * Checks how two specific generators react to bad inputs. The constructor writes a Generic
 * generator definition and a minimal ISDef into a per-instance scratch folder. Definition writes
 * the definition file that each test hands to Init, using whatever ObjectName it is given. Each
 * generator Status is copied into a fresh Status before it is queried, so Exists and ToTextString
 * are available.
 */
using System;
using System.IO;
using ESRI.ImageServer.GeneralUtility;
using Xunit;

namespace ESRI.ImageServer.RPDefGenerator.Tests
{
	public class GeneratorRuleTests : IDisposable
	{
		private readonly string myScratch = Path.Combine(Path.GetTempPath(), "rul074-" + Guid.NewGuid().ToString("N"));

		public GeneratorRuleTests()
		{
			Directory.CreateDirectory(Path.Combine(myScratch, "RPDefGenerators"));
			File.WriteAllText(Path.Combine(myScratch, "RPDefGenerators", "Generic.xml"), "<ImageServer><RPDefGenerator><RPDefGenName>Generic</RPDefGenName>" +
				"<ObjectName>ESRI.ImageServer.RPDefGenerator.BasicRPDefGenerator</ObjectName></RPDefGenerator></ImageServer>");
			File.WriteAllText(Path.Combine(myScratch, "service.ISDef"), "<IS_Definition><Image_Service><Service_Properties/><ProcessChain/></Image_Service></IS_Definition>");
		}

		public void Dispose()
		{
			try { Directory.Delete(myScratch, true); } catch (IOException) { }
		}

		private string Definition(string name, string objectName)
		{
			string path = Path.Combine(myScratch, name + ".xml");
			File.WriteAllText(path, "<ImageServer><RPDefGenerator><RPDefGenName>" + name + "</RPDefGenName><ObjectName>" + objectName
				+ "</ObjectName></RPDefGenerator><AddDataParameters/><ProcessParameters/></ImageServer>");
			return path;
		}

		[Fact]
		public void QuickBirdGeneratorNeedsTheCoordinateSystemFolder()
		{
			QBStandardRPDefGen generator = new QBStandardRPDefGen();
			// Init is expected to return false for the QuickBird generator with this setup.
			Assert.False(generator.Init("QBStandard", Definition("QBStandard", "x"), Path.Combine(myScratch, "service.ISDef")));
			Status status = new Status();
			status.Append(generator.Status);
			// The failure is identified by its numeric status code rather than by message text.
			Assert.True(status.Exists(46593));
		}

		[Fact]
		public void UnreadableMtlFileDisablesItsEntry()
		{
			LandsatL1gFast generator = new LandsatL1gFast();
			// Unlike QuickBird, this generator's Init succeeds with the same kind of definition
			// and ISDef.
			Assert.True(generator.Init("Landsat1GFast", Definition("Landsat1GFast", "x"), Path.Combine(myScratch, "service.ISDef")), generator.Status);
			RPDefEntry source = new RPDefEntry();
			// The MTL file is never written, so reading it must fail.
			source.SourceItem = Path.Combine(myScratch, "missing_MTL.txt");
			// The batch call still succeeds; the failure stays on the single entry, which ends up
			// disabled, and the entry's status text names the missing file.
			Assert.True(generator.GenerateRPDefs(new[] { source }));
			RPDefEntry result = (RPDefEntry)generator.GeneratedRPDefs.GetValue(0);
			Assert.False(result.Enabled);
			Status status = new Status();
			status.Append(result.Status);
			Assert.Contains("missing_MTL.txt", status.ToTextString());
		}
	}
}
