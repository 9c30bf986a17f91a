using System.Collections;
using ESRI.ImageServer.GeneralUtility;
using Xunit;

namespace ESRI.ImageServer.RPDefGenerator.Tests
{
	public class ValidatorTests
	{
		/// <summary>
		/// The service editor hands the validator an RPDef: no RPDef gives -1, an unreadable one
		/// CorruptRPDef, a readable one is kept (variables resolved) and the raster item check, the
		/// engine's work, reports failure.
		/// </summary>
		[Fact]
		public void ValidateChecksTheRPDefAndReportsTheMissingEngine()
		{
			Validator validator = new Validator();
			Assert.True(validator.Init(new ISDefDocument()));
			Hashtable variables = new Hashtable();
			variables["Folder"] = "/data";
			Assert.True(validator.SetVariables(variables));

			Assert.Equal(-1, validator.Validate(""));
			Assert.True(validator.Status.Exists((long)Validator.StatusID.NoRPDefXml));

			Assert.Equal(1, validator.Validate("<RPDef><RasterGroup>"));
			Assert.True(validator.Status.Exists((long)Validator.StatusID.CorruptRPDef));

			Assert.Equal(1, validator.Validate("<RPDef><RasterGroup><Raster><Id>a</Id><Source>$(Folder)/a.tif</Source></Raster></RasterGroup></RPDef>"));
			Assert.True(validator.Status.Exists((long)Validator.StatusID.CantCreateRIGenerator));
			Assert.False(validator.GetUpdatedRasterDocument().VariablesExist);
		}
	}
}
