/*
 * Builds raster definition entries for 1201 by 1201 elevation tiles whose seven-character file
 * names encode the tile's corner, such as N45W122. Init must succeed first, because it loads the
 * resource table that supplies every status message text. GenerateRPDefs walks the sources in
 * order and calls UpdateRPDefDocument for each one. That method parses the name into latitude and
 * longitude, fills group and raster properties, and sets a footprint and an affine warp process
 * chain. Any parse or document failure leaves that entry disabled with a status string instead of
 * definition XML.
 */
namespace ESRI.ImageServer.RPDefGenerator
{
	#region IMPORTS

	using System;
	using System.Reflection;
	using System.IO;
	using System.Collections;
	using System.Xml;
	using ESRI.ImageServer.GeneralUtility;

	#endregion

	[System.CLSCompliant(false)]
	public class SrtmRPDefGen : BasicRPDefGenerator
	{
		#region CLASS CONSTANTS

		const string Name_Process_ConvertPixelType = "ConvertPixelType";

		#endregion

		#region PRIVATE VARIABLE DECLARATIONS

		/// <summary>
		/// Holds the message texts for status entries; it is filled only by Init.
		/// </summary>
		private ResourceUtility myResourceTable;
		private int myNumBandsInService;

		#endregion

		#region CONSTRUCTORS
		public SrtmRPDefGen()
			: base()
		{
			myResourceTable = new ResourceUtility();

		}
		#endregion



		#region OVERRIDDEN PROPERTIES OF BasicRPDefGenerator

		#endregion



		#region OVERRIDDEN METHODS OF BasicRPDefGenerator

		public override bool Init(string rpDefGenName,
									string rpDefGenFilePath,
									string isDefFilePath)
		{
			// The base class must accept the paths first; on its failure the resource table is
			// never loaded.
			if (!base.Init(rpDefGenName, rpDefGenFilePath, isDefFilePath)) return false;

			myStatus.Clear(this.GetType().ToString() + "GenerateRPDefs");

			// load resource
			string name = "ESRI.ImageServer.RPDefGenerator.StatusResource";
			if (!myResourceTable.Load(name, System.Reflection.Assembly.GetExecutingAssembly()))
			{
				myStatus.Append(myResourceTable.Status);
				return false;
			}
			return true;
		}

		public override bool GenerateRPDefs(Array rasterSources)
		{
			try
			{

				myStatus.Clear(this.GetType().ToString() + "GenerateRPDefs");

				// The output array has one slot per input source, and slot l always receives the
				// entry built from source l, even when that entry failed.
				myGeneratedRPDefs = Array.CreateInstance(typeof(RPDefEntry), rasterSources.Length);

				// One status object is created once and reused for every source that fails.
				IStatus cantUpdateRPDefStatus = new Status();

				int l;
				XmlDocument rpDefDocXml = new XmlDocument();

				MetFileReader reader = new MetFileReader();
				int RANGE = rasterSources.Length - 1;
				for (l = 0; l <= RANGE; l++)
				{
					RPDefEntry myGeneratedRPDefItem = new RPDefEntry();

					RPDefEntry rpDefSourceItem = (RPDefEntry)rasterSources.GetValue(l);

					myGeneratedRPDefItem.SourceItem = (string)rpDefSourceItem.SourceItem.ToString();
					// Entries start disabled and become enabled only after their document is fully
					// built.
					myGeneratedRPDefItem.Enabled = false;

					IRPDefDocument rpDefDoc = new RPDefDocument();

					if (!UpdateRPDefDocument(myGeneratedRPDefItem.SourceItem, ref rpDefDoc))
					{
						myGeneratedRPDefItem.Enabled = false;
						cantUpdateRPDefStatus.Prepend((long)SrtmRPDefGen.StatusID.CantUpdateRPDef,
														myResourceTable.GetValue("Srtm.CantUpdateRPDef"),
														"",
														myResourceTable.GetValue("Srtm.CantUpdateRPDef.Details"));
						myGeneratedRPDefItem.Status = cantUpdateRPDefStatus.ToString();
					}
					else
					{
						myGeneratedRPDefItem.Enabled = true;
						myGeneratedRPDefItem.RPDefXml = rpDefDoc.ToString();
					}
					myGeneratedRPDefs.SetValue(myGeneratedRPDefItem, l);
					// Progress is l*100/RANGE; with five sources RANGE is 4, so l=2 reports 50 and
					// the last item reports 100.
					UpdateRPDefGenerationProgress((l * 100.0) / (RANGE), myGeneratedRPDefItem);

				}

				return true;
			}
			catch (Exception se)
			{
				// Any exception from any source ends the whole run and returns false, leaving
				// later slots unfilled.
				myStatus.Append((long)SrtmRPDefGen.StatusID.FatalError,
								myResourceTable.GetValue("Srtm.FatalError"),
								"",
								se.ToString());
				return false;
			}

		}
		#endregion

		#region PRIVATE METHODS

		private bool UpdateRPDefDocument(string sourceItem,
							   ref IRPDefDocument rpDefDoc)
		{

			// group properties
			rpDefDoc.SetProperty(RPDefDocument.GroupProperty.Name, Path.GetFileNameWithoutExtension(sourceItem));
			rpDefDoc.SetProperty(RPDefDocument.GroupProperty.RPDefGeneratorName, "Srtm3");
			rpDefDoc.SetProperty(RPDefDocument.GroupProperty.SrsPrj, "GEOGCS[\"GCS_WGS_1984\",DATUM[\"D_WGS_1984\",SPHEROID[\"WGS_1984\",6378137,298.257223563]],PRIMEM[\"Greenwich\",0],UNIT[\"Degree\",0.017453292519943295]]"); // geographic
			rpDefDoc.SetProperty(RPDefDocument.GroupProperty.LoPixelSize, "90.0"); // arbitrary
			rpDefDoc.SetProperty(RPDefDocument.GroupProperty.HiPixelSize, "90.0"); // arbitrary
			// The group advertises 32-bit pixels while each raster is stored as 16-bit Int16, and
			// the ApplyConvert property set below bridges the two.
			rpDefDoc.SetProperty(RPDefDocument.GroupProperty.BitDepth, "32");
			rpDefDoc.SetProperty(RPDefDocument.GroupProperty.NBands, "1");
			rpDefDoc.SetProperty(RPDefDocument.GroupProperty.ColorSpace, RPDefDocument.PropertyValue.ColorSpace_Unknown);
			rpDefDoc.SetProperty(RPDefDocument.GroupProperty.PixelType, RPDefDocument.PixelType.Elevation);

			double upperLeftLatitude = 0;
			double upperLeftLongitude;
			// The file name without extension must be exactly seven characters: hemisphere letter,
			// two latitude digits, hemisphere letter, three longitude digits. For example, N45W122
			// yields latitude 45 and longitude -122.
			char[] coordinates = Path.GetFileNameWithoutExtension(sourceItem).ToCharArray();
			if (coordinates.Length != 7)
				return false;
			try
			{
			// The letter checks ignore case. A letter other than N/S or E/W leaves that coordinate
			// at 0 instead of failing.
			if (coordinates[0].ToString().ToUpper() == "S")
			{
				upperLeftLatitude = -1 * Convert.ToDouble(coordinates[1].ToString() + coordinates[2].ToString());
			}
			else if (coordinates[0].ToString().ToUpper() == "N")
			{
				upperLeftLatitude = 1 * Convert.ToDouble(coordinates[1].ToString() + coordinates[2].ToString());
			}

			upperLeftLongitude = 0;

			if (coordinates[3].ToString().ToUpper() == "E")
			{
				upperLeftLongitude = 1 * Convert.ToDouble(coordinates[4].ToString() + coordinates[5].ToString() + coordinates[6].ToString());
			}
			else if (coordinates[3].ToString().ToUpper() == "W")
			{
				upperLeftLongitude = -1 * Convert.ToDouble(coordinates[4].ToString() + coordinates[5].ToString() + coordinates[6].ToString());
			}
			}
			catch (FormatException)
			{
				return false;
			}

			// 1200 cells of 0.0008333 degrees span 0.99996 degrees, so the 1201 samples cover
			// about one degree plus one shared edge row and column.
			int rows = 1201;
			int cols = 1201;
			double cellSize = 0.0008333;

			// raster's properties (order is important)
			IProcessChainDocument pChainDoc;
			double xMin = upperLeftLongitude;
			// For N45W122, yMax is 45 + 1200*0.0008333 = 45.99996, the warp origin's top edge.
			double yMax = upperLeftLatitude + ((rows - 1) * cellSize);
			double xMax;
			// The footprint extends half a cell beyond the sample centres. For N45W122, xMin is
			// -122.00041665 and footprintYMin is 44.99958335.
			double footprintXMin = upperLeftLongitude - (cellSize / 2);
			double yMax2;
			double footprintYMin = upperLeftLatitude - (cellSize / 2);
			// For N45W122, xMax is -122 + 1201*0.0008333 + 0.00041665 = -120.99879005, and yMax2
			// is 46.00120995.
			xMax = upperLeftLongitude + (cols * cellSize) + (cellSize / 2);
			yMax2 = upperLeftLatitude + (rows * cellSize) + (cellSize / 2);

			if (!UpdateFootprint(footprintXMin, footprintYMin, xMax, yMax2, ref rpDefDoc))
				return false;
			// Raster properties below apply to the raster added here, so AddRaster must come
			// before them.
			if (!rpDefDoc.AddRaster())
				return false;
			rpDefDoc.SetProperty(RPDefDocument.RasterProperty.Id, "0");
			rpDefDoc.SetProperty(RPDefDocument.RasterProperty.Source, sourceItem);
			rpDefDoc.SetProperty(RPDefDocument.RasterProperty.FormatName, "RAW");
			rpDefDoc.SetProperty(RPDefDocument.RasterProperty.PixelSize, sourceItem);
			rpDefDoc.SetProperty(RPDefDocument.RasterProperty.BitDepth, Convert.ToString(16));
			rpDefDoc.SetProperty(RPDefDocument.RasterProperty.NBands, Convert.ToString(1));
			rpDefDoc.SetProperty(RPDefDocument.RasterProperty.ColorSpace, RPDefDocument.PropertyValue.ColorSpace_Unknown);
			rpDefDoc.SetProperty(RPDefDocument.RasterProperty.Cols, Convert.ToString(cols));
			rpDefDoc.SetProperty(RPDefDocument.RasterProperty.Rows, Convert.ToString(rows));
			// Converts degrees to metres at about 111111 m per degree: 0.0008333*111111 gives
			// 92.5887963.
			rpDefDoc.SetProperty(RPDefDocument.RasterProperty.PixelSize, Convert.ToString(cellSize * 111111)); // assuming that pixel size is uniform.
			rpDefDoc.SetProperty(RPDefDocument.RasterProperty.Interleave, "BIL");
			rpDefDoc.SetProperty(RPDefDocument.RasterProperty.ApplyConvert, RPDefDocument.PropertyValue.ApplyConvert_Int16to32WithScaleOffset);
			// Samples are read as big-endian 16-bit integers, one band, band-interleaved.
			rpDefDoc.SetProperty(RPDefDocument.RasterProperty.ByteOrder, RPDefDocument.PropertyValue.ByteOrder_MSB);
			rpDefDoc.SetProperty(RPDefDocument.RasterProperty.PixelType, RPDefDocument.PixelType.Int16);

			// format info
			Hashtable pHash = ESRI.ImageServer.GeneralUtility.StringUtility.CreateHashtable();
			rpDefDoc.UpdateFormatInfo(pHash);

			// The warp places the top-left pixel at (xMin, yMax) with the same cell size in x and
			// y.
			pChainDoc = ProcessChainDocument.CreateSimpleWarpAffine(xMin, yMax, cellSize, cellSize, 0, 0, "Warp-Affine", myStatus);
			if (!rpDefDoc.SetProcessChain(pChainDoc))
				return false;

			// The last footprint step is derived from the process chain and the 1201 by 1201 grid
			// size.
			rpDefDoc.SetFootprint(GenericRPDefGenerator.ComputeDefaultFootprint(pChainDoc, cols, rows, myStatus));
			return true;
		}

		/// <summary>
		/// Builds a closed rectangle ring of five x, y, z points with z always 0, and repeats the
		/// first point to close it. That makes 15 values, matching the ArrayList capacity.
		/// </summary>
		private bool UpdateFootprint(double xMin, double yMin, double xMax, double yMax, ref IRPDefDocument rpDefDoc)
		{

			Array footprintRingPolygonCounts = Array.CreateInstance(typeof(System.Int64), 1);
			footprintRingPolygonCounts.SetValue(0, 0);

			ArrayList footprintRingArray = new ArrayList(15);
			footprintRingArray.Add(xMin);
			footprintRingArray.Add(yMin);
			footprintRingArray.Add(0.0);
			footprintRingArray.Add(xMax);
			footprintRingArray.Add(yMin);
			footprintRingArray.Add(0.0);
			footprintRingArray.Add(xMax);
			footprintRingArray.Add(yMax);
			footprintRingArray.Add(0.0);
			footprintRingArray.Add(xMin);
			footprintRingArray.Add(yMax);
			footprintRingArray.Add(0.0);
			footprintRingArray.Add(footprintRingArray[0]);
			footprintRingArray.Add(footprintRingArray[1]);
			footprintRingArray.Add(footprintRingArray[2]);

			return (rpDefDoc.SetFootprint(RPDefDocument.CreatePolygonGml(footprintRingPolygonCounts,
																		 ((Array)footprintRingArray.ToArray()), "Footprint")));
		}

		#endregion

		#region STUB - PRIVATE METHODS

		private bool AddProcessToDocument(ref IProcessChainDocument pChainDoc,
										  string processName,
										  ref IStatus status)
		{
			// On failure the error is written into the caller's status with the process name
			// inserted into the message text.
			if (!pChainDoc.AddProcess(processName))
			{
				status.Append((long)SrtmRPDefGen.StatusID.CantAddProcess,
								String.Format(myResourceTable.GetValue("Srtm.CantAddProcess"), processName),
								"",
								myResourceTable.GetValue("Srtm.CantAddProcess.Details"));
				return false;
			}
			return true;
		}
		#endregion

		#region STUB - IMPLEMENTATION OF RPDEFGENERATOR MEMBERS
		/// <summary>
		/// Shows nothing and always reports 1.
		/// </summary>
		public override System.Int32 ShowProcessParametersDialog()
		{
			return 1;
		}


		#endregion


		#region ENUMERATION
		/// <summary>
		/// Numeric codes attached to status entries so callers can tell failure kinds apart.
		/// </summary>
		internal enum StatusID
		{
			OK = 0,
			CantUpdateRPDef = 45825,
			CantAddProcess = 45826,
			FatalError = 46078,
			Undefined = 46079
		}
		#endregion
	}
}
