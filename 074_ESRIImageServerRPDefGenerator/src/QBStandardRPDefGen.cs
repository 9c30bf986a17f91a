/*
 * Builds raster source definitions for QuickBird Standard scenes, one per input path that names an
 * imd file. Init turns the ArcGIS install folder from the registry into the WGS 1984 UTM
 * projection folder. GenerateRPDefs then reads each imd through one ImdFileReader and fills an
 * RPDefDocument, first the group-level properties and then a single raster. Fields such as
 * myBitDepth, myPixelType and myPixelSize are rewritten for each file and shared between the
 * helper methods, so the helpers must run in the order UpdateRPDefDocument calls them. A failure
 * on one file disables that entry instead of failing the whole call.
 */
using System;
using System.IO;
using Microsoft.Win32;
using System.Xml;
using Microsoft.VisualBasic.CompilerServices;
using ESRI.ImageServer.GeneralUtility;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace ESRI.ImageServer.RPDefGenerator
{
	[CLSCompliant(false)]
	public class QBStandardRPDefGen : BasicRPDefGenerator
	{

		#region Class Members
		internal enum StatusID : int
		{
			OK = 0,
			NoCoordSysFolder = 46593,
			CantOpenImdFile = 46594,
			CantUpdateUsingImdFile = 46595,
			ProjNameEmpty = 46596,
			ZoneNumberEmpty = 46597,
			CantReadPrjFile = 46598,
			FatalError = 46599,
			Undefined = 45311
		}

		private const string Path_ArcGIS = @"SOFTWARE\ESRI\ArcGIS";
		private const string Key_InstallDir = "InstallDir";
		private ResourceUtility myResourceTable;
		//table holding all process properties
		private Hashtable myProcessProperties;
		//table holding add data properties
		private Hashtable myAddDataProperties;
		/// <summary>
		/// Band count, bit depth and color space code are set by UpdateDocumentLevelProperties and
		/// reused for the raster entry. myNBands and myColorSpace are assigned only when bandId is
		/// RGB; otherwise they keep zero or the value from an earlier file handled by this
		/// instance.
		/// </summary>
		private int myNBands;
		private int myBitDepth;
		private int myColorSpace;
		private string myPixelType;
		//pixel size in meters, all computed from the imd data
		private double myPixelSize;
		/// <summary>
		/// Folder searched for UTM .prj files. Init fills it and GetImdFileSrs reads it, so Init
		/// must succeed before GenerateRPDefs.
		/// </summary>
		public string CoordSysFolder;
		#endregion // Class Members

		#region Construction Destruction

		public QBStandardRPDefGen() : base()
		{
			myResourceTable = new ResourceUtility();
		}
		
		#endregion // Construction Destruction

		#region Interface Implementation
		/// <summary>
		/// Runs the base initialisation, loads the status message resources that every later error
		/// message reads, then resolves the projection folder. A failing step returns false with a
		/// status entry, and the steps after it are skipped.
		/// </summary>
		public override bool Init(string rpDefGenName, string rpDefGenFilePath, string isDefFilePath)
		{
			bool tempInit = base.Init(rpDefGenName, rpDefGenFilePath, isDefFilePath);
			if (!tempInit)
				return tempInit;

			myStatus.Clear(this.GetType().ToString() + "GenerateRPDefs");

			//initialize status message cache
			string resTableName = "ESRI.ImageServer.RPDefGenerator.StatusResource";
			if (!myResourceTable.Load(resTableName, Assembly.GetExecutingAssembly()))
			{
				myStatus.Append(((PropertyStatusSupport)myResourceTable).Status);
				return false;
			}

			// An empty string is the fallback when the ArcGIS InstallDir value can't be read, and
			// the next check turns it into NoCoordSysFolder.
			CoordSysFolder = SystemUtility.GetRegistryValue(RegistryHive.LocalMachine, Path_ArcGIS, Key_InstallDir, "");
			if (CoordSysFolder.Trim().Equals(string.Empty))
			{
				myStatus.Append((long)StatusID.NoCoordSysFolder, myResourceTable.GetValue("QBStandard.NoCoordSysFolder"), "", myResourceTable.GetValue("QBStandard.NoCoordSysFolder.Details"));
				return false;
			}
			//build up the coord system folder, can't be write on the reg for ArcGIS insists it must be relative in this PVF
			CoordSysFolder = Path.Combine(CoordSysFolder, @"Coordinate Systems\Projected Coordinate Systems\Utm\Wgs 1984");
			return true;
		}

		/// <summary>
		/// Produces one RPDefEntry per input, at the same index in myGeneratedRPDefs. An entry is
		/// enabled only when its imd opened and its document was built; otherwise its Status holds
		/// the error text. Returns true even when every entry failed, and false only when the
		/// property tables can't be read or an exception escapes.
		/// </summary>
		public override bool GenerateRPDefs(Array rasterSources)
        {
			try
			{
				myStatus.Clear(this.GetType().ToString() + "GenerateRPDefs");
				// Reloads the add-data and process parameter tables so each run sees the current
				// settings.
				if (!GetLatestProperties())
					return false;

				myGeneratedRPDefs = Array.CreateInstance(typeof(RPDefEntry), rasterSources.Length);

				// Created once for all sources, so messages from an earlier failing source stay in
				// the text given to later failing entries.
				ESRI.ImageServer.GeneralUtility.IStatus tempErrorStatus = new ESRI.ImageServer.GeneralUtility.Status();
				XmlDocument xmlDom = new XmlDocument();

				// One reader serves every source. Its Open first calls Close, which replaces the
				// DOM and the status, so nothing from the previous file carries over.
				ImdFileReader imdReader = new ImdFileReader();
				int i;
				var loopTo = rasterSources.Length - 1;
				for (i = 0; i <= loopTo; i++)
				{
					RPDefEntry rpDefEntry = new RPDefEntry();

					//extract info and transform it to an RPDef document
					RPDefEntry rasterInfo = (RPDefEntry)rasterSources.GetValue(i);
					// SourceItem is used as the imd file path itself; the raster source is later
					// derived from it by changing the extension to tif.
					rpDefEntry.SourceItem = rasterInfo.SourceItem.ToString();
					rpDefEntry.Enabled = false;

					if (!imdReader.Open(rpDefEntry.SourceItem))
					{
						rpDefEntry.Enabled = false;
						tempErrorStatus.Append((long)StatusID.CantOpenImdFile, string.Format(myResourceTable.GetValue("QBStandard.CantOpenImdFile"), rpDefEntry.SourceItem), "", myResourceTable.GetValue("QBStandard.CantOpenImdFile.Details"));
						// Appends the reader's own status so the entry shows why the imd could not
						// be read or parsed.
						tempErrorStatus.Append(imdReader.Status.ToString());
						rpDefEntry.Status = tempErrorStatus.ToString();
					}
					else
					{
						RPDefDocument rpDefDoc = new RPDefDocument();
						if (!UpdateRPDefDocument(ref rpDefDoc, ref imdReader, ref myProcessProperties))
						{
							rpDefEntry.Enabled = false;
							// Prepend places this generic message ahead of any text already held
							// in tempErrorStatus.
							tempErrorStatus.Prepend((long)StatusID.CantUpdateUsingImdFile, myResourceTable.GetValue("QBStandard.CantUpdateUsingImdFile"), "", myResourceTable.GetValue("QBStandard.CantUpdateUsingImdFile.Details"));
							rpDefEntry.Status = tempErrorStatus.ToString();
						}
						else
						{
							rpDefEntry.Enabled = true;
							rpDefEntry.RPDefXml = rpDefDoc.ToString();
						}
					}

					myGeneratedRPDefs.SetValue(rpDefEntry, i);
				}
				return true;
			}
			catch (Exception e)
			{
				myStatus.Append((long)StatusID.FatalError, myResourceTable.GetValue("QBStandard.FatalError"), "", e.ToString());
				return false;
			}

		}
		#endregion // Interface Implementation

		#region Private Methods
		/// <summary>
		/// Fills the document in two stages: group properties, which also set myBitDepth,
		/// myPixelType, myNBands and myColorSpace, and then one raster item that copies those
		/// fields, so the two stages must stay in this order. Returns false if either stage or the
		/// process chain fails; exceptions are recorded as FatalError.
		/// </summary>
		private bool UpdateRPDefDocument(ref RPDefDocument rpDefDoc, ref ImdFileReader imdFileReader, ref Hashtable processProperties)
		{

			try
			{
				if (!UpdateDocumentLevelProperties(ref rpDefDoc, ref imdFileReader, ref processProperties))
					return false;

				//all 2a product has only one raster item
				ArrayList rasterGroupParms = new ArrayList();
				if (!rpDefDoc.AddRaster())
				{
					return false;
				}
				rpDefDoc.SetProperty(RPDefDocument.RasterProperty.Id, "1");
				rpDefDoc.SetProperty(RPDefDocument.RasterProperty.Description, string.Format("Primary QB Standard Scene", new object[] {""}));
				// The raster is the TIFF beside the imd with the same base name, so scene.imd
				// gives scene.tif.
				rpDefDoc.SetProperty(RPDefDocument.RasterProperty.Source, Path.ChangeExtension(imdFileReader.ImdFilePath, "tif"));
				rpDefDoc.SetProperty(RPDefDocument.RasterProperty.PixelType, myPixelType);
				rpDefDoc.SetProperty(RPDefDocument.RasterProperty.NBands, myNBands.ToString());
				rpDefDoc.SetProperty(RPDefDocument.RasterProperty.BitDepth, myBitDepth.ToString());
				rpDefDoc.SetProperty(RPDefDocument.RasterProperty.ColorSpace, myColorSpace.ToString());
				rpDefDoc.SetProperty(RPDefDocument.RasterProperty.Cols, XmlUtility.GetNodeText(imdFileReader.XmlDom, ImdFileReader.XPath_NCols, ""));
				rpDefDoc.SetProperty(RPDefDocument.RasterProperty.Rows, XmlUtility.GetNodeText(imdFileReader.XmlDom, ImdFileReader.XPath_NRows, ""));
				rpDefDoc.SetProperty(RPDefDocument.RasterProperty.FormatName, "TIFF");
				// Pixel size is the scene height in map units divided by the row count, using 0
				// for a missing corner value and 1 for a missing row count. Example: ULY 4000600,
				// LLY 4000000 and 1000 rows give 0.6.
				myPixelSize = (StringUtility.ToDouble(XmlUtility.GetNodeText(imdFileReader.XmlDom, ImdFileReader.XPath_SCENE_UL_CORNER_MAPY, "0"), 0.0) - StringUtility.ToDouble(XmlUtility.GetNodeText(imdFileReader.XmlDom, ImdFileReader.XPath_SCENE_LL_CORNER_MAPY, "0"), 0.0)) / StringUtility.ToDouble(XmlUtility.GetNodeText(imdFileReader.XmlDom, ImdFileReader.XPath_NRows, "1"), 1.0); // there's no splits in this format, so just one raster in the group

				//WARP AND RESAMPLE
				//compute parms for geotransform matrix
				double ul_x, ul_y, cellsize_x, cellsize_y;
				ul_x = StringUtility.ToDouble(XmlUtility.GetNodeText(imdFileReader.XmlDom, ImdFileReader.XPath_SCENE_UL_CORNER_MAPX, "0"), 0.0);
				ul_y = StringUtility.ToDouble(XmlUtility.GetNodeText(imdFileReader.XmlDom, ImdFileReader.XPath_SCENE_UL_CORNER_MAPY, "0"), 0.0);
				cellsize_x = myPixelSize; // for this format, x: y cellsize is always 1: 1
				cellsize_y = myPixelSize;

				// Affine warp with the upper-left corner as origin, equal x and y cell sizes and
				// zero rotation terms; errors from building it go to myStatus.
				IProcessChainDocument procChain = ProcessChainDocument.CreateSimpleWarpAffine(ul_x, ul_y, cellsize_x, cellsize_y, 0.0, 0.0, "Warp-Affine", myStatus);
				if (!rpDefDoc.SetProcessChain(procChain))
				{
					return false;
				}
				// N9 writes nine decimals with culture-specific grouping, so 0.6 becomes
				// 0.600000000.
				rpDefDoc.SetProperty(RPDefDocument.RasterProperty.PixelSize, string.Format("{0:N9}", myPixelSize));

				// Switches property targets from the raster back to the group, so the next three
				// values land at document level. Low and high pixel size are equal because there
				// is only one raster.
				rpDefDoc.SelectDocument();
				rpDefDoc.SetProperty(RPDefDocument.GroupProperty.LoPixelSize, string.Format("{0:N9}", myPixelSize));
				rpDefDoc.SetProperty(RPDefDocument.GroupProperty.HiPixelSize, string.Format("{0:N9}", myPixelSize));
				rpDefDoc.SetProperty(RPDefDocument.GroupProperty.CreationDateTime, SystemUtility.FormattedTime);
				return true;
			}
			catch (Exception e)
			{
				myStatus.Append((long)StatusID.FatalError, myResourceTable.GetValue("QBStandard.FatalError"), "", e.ToString());
				return false;
			}
		}
		/// <summary>
		/// Takes mapZone and returns the contents of the matching UTM .prj file under
		/// CoordSysFolder. It returns an empty string with a status entry when the projection name
		/// or zone is missing or the file can't be read. The projection name is checked only for
		/// presence, not for its value.
		/// </summary>
		private string GetImdFileSrs(ImdFileReader imdFileReader)
		{
			//read projname
			string projName = XmlUtility.GetNodeText(imdFileReader.XmlDom, ImdFileReader.XPath_MAP_PROJECTION, "");
			if (projName.Trim().Equals(string.Empty))
			{
				myStatus.Append((long)StatusID.ProjNameEmpty, myResourceTable.GetValue("QBStandard.ProjNameEmpty"), "", myResourceTable.GetValue("QBStandard.ProjNameEmpty.Details"));
				return "";
			}

			string zoneStr = XmlUtility.GetNodeText(imdFileReader.XmlDom, ImdFileReader.XPath_ZONE_NUMBER, "");
			if (zoneStr.Trim().Equals(string.Empty))
			{
				myStatus.Append((long)StatusID.ZoneNumberEmpty, myResourceTable.GetValue("QBStandard.ZoneNumberEmpty"), "", myResourceTable.GetValue("QBStandard.ZoneNumberEmpty.Details"));
				return "";
			}

			// A negative zone marks the southern hemisphere, and the absolute value forms the file
			// name. Example: mapZone -23 gives WGS 1984 UTM Zone 23S.prj, and 18 gives WGS 1984
			// UTM Zone 18N.prj. The 0 passed in is the fallback value for the conversion.
			int zoneNumber = (int)StringUtility.ToLong(zoneStr, 0L);
			string hemi = "N";
			if (zoneNumber < 0)
			{
				hemi = "S";
			}

			//good for now. build the file name of the coord sys file
			string prj_file_path = Path.Combine(CoordSysFolder, string.Format("WGS 1984 UTM Zone {0}{1}.prj", Math.Abs(zoneNumber), hemi));

			//read the file contents as the string which will be passed to arcgis
			string prjContent = "";
			try
			{
				StreamReader streamReader = new StreamReader(prj_file_path);
				prjContent = streamReader.ReadToEnd();
				streamReader.Close();
			}
			catch (Exception e)
			{
				myStatus.Append((long)StatusID.CantReadPrjFile, string.Format(myResourceTable.GetValue("QBStandard.CantReadPrjFile"), prj_file_path), "", myResourceTable.GetValue("QBStandard.CantReadPrjFile.Details"));
				return "";
			}
			return prjContent;

		}
		/// <summary>
		/// Builds a closed single-ring polygon from the four scene corners in the order UL, UR, LR,
		/// LL, with z set to 0 and the first vertex repeated at the end, giving 15 coordinates.
		/// ringposarr holds the one ring's start offset, 0. A missing corner value becomes 0.
		/// </summary>
		public string GetImdFileFootprint(ImdFileReader imdFileReader)
		{
			//the footprint polygon gml string for a single object - no holes, needs closing vertex
			Array ringposarr = Array.CreateInstance(typeof(long), 1);
			ringposarr.SetValue(0, 0);
			ArrayList xyzparr = new ArrayList(15); // 5 xyzs in 3D
			xyzparr.Add(StringUtility.ToDouble(XmlUtility.GetNodeText(imdFileReader.XmlDom, ImdFileReader.XPath_SCENE_UL_CORNER_MAPX, "0"), 0.0));
			xyzparr.Add(StringUtility.ToDouble(XmlUtility.GetNodeText(imdFileReader.XmlDom, ImdFileReader.XPath_SCENE_UL_CORNER_MAPY, "0"), 0.0));
			xyzparr.Add(0.0);
			xyzparr.Add(StringUtility.ToDouble(XmlUtility.GetNodeText(imdFileReader.XmlDom, ImdFileReader.XPath_SCENE_UR_CORNER_MAPX, "0"), 0.0));
			xyzparr.Add(StringUtility.ToDouble(XmlUtility.GetNodeText(imdFileReader.XmlDom, ImdFileReader.XPath_SCENE_UR_CORNER_MAPY, "0"), 0.0));
			xyzparr.Add(0.0);
			xyzparr.Add(StringUtility.ToDouble(XmlUtility.GetNodeText(imdFileReader.XmlDom, ImdFileReader.XPath_SCENE_LR_CORNER_MAPX, "0"), 0.0));
			xyzparr.Add(StringUtility.ToDouble(XmlUtility.GetNodeText(imdFileReader.XmlDom, ImdFileReader.XPath_SCENE_LR_CORNER_MAPY, "0"), 0.0));
			xyzparr.Add(0.0);
			xyzparr.Add(StringUtility.ToDouble(XmlUtility.GetNodeText(imdFileReader.XmlDom, ImdFileReader.XPath_SCENE_LL_CORNER_MAPX, "0"), 0.0));
			xyzparr.Add(StringUtility.ToDouble(XmlUtility.GetNodeText(imdFileReader.XmlDom, ImdFileReader.XPath_SCENE_LL_CORNER_MAPY, "0"), 0.0));
			xyzparr.Add(0.0);
			xyzparr.Add(RuntimeHelpers.GetObjectValue(xyzparr[0])); //close with the first vertex
			xyzparr.Add(RuntimeHelpers.GetObjectValue(xyzparr[1]));
			xyzparr.Add(RuntimeHelpers.GetObjectValue(xyzparr[2])); //3D
			return RPDefDocument.CreatePolygonGml(ringposarr, (Array)xyzparr.ToArray(), "Footprint");
		}

		/// <summary>
		/// Turns the stored add-data and process parameter XML into tables, with myStatus passed in
		/// to collect any errors. A null table stops the run.
		/// </summary>
		private bool GetLatestProperties()
		{
			//get fresh info from item properties
			myAddDataProperties = XmlUtility.GetNodeValuesAsTable(myAddDataParameters, "//AddDataParameters", myStatus);
			if (myAddDataProperties == null)
				return false;
			//get fresh info from settable process parms
			myProcessProperties = XmlUtility.GetNodeValuesAsTable(myProcessParameters, "//ProcessParameters", myStatus);
			if (myProcessProperties == null)
				return false;

			return true;
		}
		/// <summary>
		/// Sets the group name from the imd file name, the generator name, the whole rebuilt imd
		/// DOM as metadata, the projection text and the footprint, then derives pixel type and band
		/// values. Returns false if the projection or footprint step fails, leaving the later
		/// properties unset.
		/// </summary>
		private bool UpdateDocumentLevelProperties(ref RPDefDocument rpDefDoc, ref ImdFileReader imdFileReader, ref Hashtable processProperties)
		{
			rpDefDoc.SetProperty(RPDefDocument.GroupProperty.Name, Path.GetFileNameWithoutExtension(imdFileReader.ImdFilePath));
			rpDefDoc.SetProperty(RPDefDocument.GroupProperty.RPDefGeneratorName, "QBStandard");
			rpDefDoc.SetPropertyXml(RPDefDocument.GroupProperty.Metadata, imdFileReader.XmlDom.OuterXml);

			string tempStr = GetImdFileSrs(imdFileReader);
			if (tempStr == null | tempStr.Trim().Equals(string.Empty))
			{
				return false;
			}
			rpDefDoc.SetProperty(RPDefDocument.GroupProperty.SrsPrj, tempStr);
			if (!rpDefDoc.SetFootprint(GetImdFileFootprint(imdFileReader)))
				return false;

			// bitsPerPixel falls back to 8. Only 16 selects UInt16; any other value, such as 11 or
			// 8, maps to Byte, while the number itself is still stored as the bit depth.
			myBitDepth = (int)(StringUtility.ToLong(XmlUtility.GetNodeText(imdFileReader.XmlDom, ImdFileReader.XPath_BitsPerPixel, ""), 8L));
			if (0 == string.Compare(myBitDepth.ToString(), "16", true))
			{
				myPixelType = RPDefDocument.PixelType.UInt16;
			}
			else
			{
				myPixelType = RPDefDocument.PixelType.Byte;
			}

			// A missing bandId defaults to RGB, giving 3 bands and color space 1.
			tempStr = XmlUtility.GetNodeText(imdFileReader.XmlDom, ImdFileReader.XPath_BandId, "RGB");
			if (0 == string.Compare(tempStr, "RGB", true))
			{
				myNBands = 3;
				myColorSpace = 1; //RGB - the only one in QB std
			}

			rpDefDoc.SetProperty(RPDefDocument.GroupProperty.PixelType, myPixelType);
			rpDefDoc.SetProperty(RPDefDocument.GroupProperty.NBands, myNBands.ToString());
			rpDefDoc.SetProperty(RPDefDocument.GroupProperty.ColorSpace, myColorSpace.ToString());
			rpDefDoc.SetProperty(RPDefDocument.GroupProperty.BitDepth, myBitDepth.ToString());

			return true;
		}
		#endregion // Private Methods
	}
}
