using System;
using System.Collections;
using System.IO;
using ESRI.ImageServer.GeneralUtility;

namespace ESRI.ImageServer.RPDefGenerator
{
	/// <summary>
	/// Initialization and RPDef generation of DerivedTileRPDefGenerator: the tiles an image service
	/// derived from its rasters (each with a world file beside it, all of the size the process
	/// parameters give: Cols, Rows, SamplingMethod) become RPDefs in the service's SRS, placed by a
	/// warp affine from the world file.
	/// </summary>
	public partial class DerivedTileRPDefGenerator
	{
		private const string WorldFileExtensions = "tfw;wld";

		/// <summary>How the rasters were derived from the service.</summary>
		private protected virtual string DerivationMethod
		{
			get { return RPDefDocument.PropertyValue.Derivation_Tile; }
		}

		/// <summary>
		/// Initializes the generator; the tiles belong to an image service, whose definition and SRS
		/// are needed.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]
		public override bool Init(string rpDefGenName, string rpDefGenFilePath, string isDefFilePath)
		{
			if (!base.Init(rpDefGenName, rpDefGenFilePath, isDefFilePath))
				return false;
			if (myISDefFilePath.Length == 0)
			{
				myStatus.Append((long)StatusID.EmptyISDefFilePath, "Derived tiles need the image service definition.", "", myRPDefGenName);
				return false;
			}
			if (myCurrentServiceSrs == null || myCurrentServiceSrs.Trim().Length == 0)
			{
				myStatus.Append((long)StatusID.SrsMissing, "The image service definition gives no SRS.", "", myISDefFilePath);
				return false;
			}
			return true;
		}

		/// <summary>
		/// Writes one RPDef per tile; a tile without a world file stays disabled with the reason in
		/// its status.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]
		public override bool GenerateRPDefs(Array rasterSources)
		{
			Hashtable parameters = XmlUtility.GetNodeValuesAsTable(myProcessParameters, XPaths.ProcessParameters, null);
			if (parameters == null)
			{
				myStatus.Clear(GetType().ToString() + ".GenerateRPDefs");
				myStatus.Append((long)StatusID.LoadProcessParameters, "The process parameters could not be loaded.", "", myProcessParameters);
				return false;
			}
			if (!base.GenerateRPDefs(rasterSources))
				return false;
			long cols = StringUtility.ToLong(parameters["Cols"], 0);
			long rows = StringUtility.ToLong(parameters["Rows"], 0);
			mySamplingMethod = StringUtility.ToString(parameters["SamplingMethod"], "").Trim();
			for (int index = 0; index < myGeneratedRPDefs.Length; index++)
			{
				RPDefEntry entry = (RPDefEntry)myGeneratedRPDefs.GetValue(index);
				IStatus entryStatus = new Status();
				string rpDefXml = PlaceTile(entry, cols, rows, entryStatus);
				entry.Enabled = rpDefXml != null;
				entry.RPDefXml = (rpDefXml == null) ? "" : rpDefXml;
				entry.Status = entryStatus.ToString();
			}
			return true;
		}

		private string PlaceTile(RPDefEntry entry, long cols, long rows, IStatus status)
		{
			if (cols <= 0 || rows <= 0)
			{
				status.Append((long)StatusID.LoadProcessParameters, "The process parameters give no tile size (Cols, Rows).", "", myProcessParameters);
				return null;
			}
			string worldFile = null;
			foreach (string extension in WorldFileExtensions.Split(';'))
			{
				if (worldFile == null && File.Exists(Path.ChangeExtension(entry.SourceItem, extension)))
					worldFile = Path.ChangeExtension(entry.SourceItem, extension);
			}
			Array world = (worldFile == null) ? null : GenericRPDefGenerator.GetWorldFileProperties(worldFile, status);
			IProcessChainDocument chain = (world == null) ? null : ProcessChainDocument.CreateSimpleWarpAffine((double)world.GetValue(4), (double)world.GetValue(5),
				(double)world.GetValue(0), -(double)world.GetValue(3), (double)world.GetValue(2), (double)world.GetValue(1), "Warp-Affine", status);
			RPDefDocument rpDefDoc = new RPDefDocument();
			if (chain == null || !rpDefDoc.Open(entry.RPDefXml) || !rpDefDoc.SelectRaster(0L) || !rpDefDoc.SetProcessChain(chain))
			{
				status.Append((long)StatusID.AddWarpAffine, "The tile's warp affine could not be added.", "", entry.SourceItem);
				return null;
			}
			string pixelSize = StringUtility.ToStringInEnglishLocale(Math.Abs((double)world.GetValue(0)), "0");
			rpDefDoc.SetProperty(RPDefDocument.RasterProperty.PixelSize, pixelSize);
			rpDefDoc.SetProperty(RPDefDocument.RasterProperty.Cols, cols.ToString());
			rpDefDoc.SetProperty(RPDefDocument.RasterProperty.Rows, rows.ToString());
			rpDefDoc.SetProperty(RPDefDocument.RasterProperty.DerivationMethod, DerivationMethod);
			if (mySamplingMethod.Length > 0)
				rpDefDoc.SetProperty(RPDefDocument.RasterProperty.DerivationProcess, mySamplingMethod);
			string footprint = GenericRPDefGenerator.ComputeDefaultFootprint(chain, cols, rows, status);
			rpDefDoc.SelectDocument();
			rpDefDoc.SetProperty(RPDefDocument.GroupProperty.Srs, myCurrentServiceSrs);
			rpDefDoc.SetProperty(RPDefDocument.GroupProperty.LoPixelSize, pixelSize);
			rpDefDoc.SetProperty(RPDefDocument.GroupProperty.HiPixelSize, pixelSize);
			if (footprint.Length == 0 || !rpDefDoc.SetFootprint(footprint))
			{
				status.Append((long)StatusID.SelectWarpAffine, "The tile's footprint could not be computed.", "", entry.SourceItem);
				return null;
			}
			return rpDefDoc.ToString();
		}
	}

	/// <summary>
	/// The overview of a whole service is generated as a derived tile.
	/// </summary>
	public partial class ServiceOverviewRPDefGenerator
	{
		private protected override string DerivationMethod
		{
			get { return RPDefDocument.PropertyValue.Derivation_ServiceOverview; }
		}
	}
}
