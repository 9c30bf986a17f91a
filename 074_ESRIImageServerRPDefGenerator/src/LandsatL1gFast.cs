/*
 * Builds raster-product definition (RPDef) XML for Landsat L1G scenes from their MTL metadata
 * files, giving one output entry per input entry. GenerateRPDefs first refreshes settings through
 * GetLatestProperties. Then, for each metadata file, UpdateRPDefDocument fills group properties
 * and the footprint, derives two companion raster file names from the band 1 and band 8 file
 * names, and passes them to a separately created band generator. Each resulting band raster is
 * copied in with Id "0" or "1" and given a process chain by ApplyRasterProcess1, after which a
 * third "MS" raster may be cloned from one of them. The chosen RPDefStyle, the output-band mapping
 * and the pixel-size strings are instance fields shared across these calls, so GetLatestProperties
 * must run before any scene is built.
 */
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Xml;
using ESRI.ImageServer.GeneralUtility;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace ESRI.ImageServer.RPDefGenerator
{
	// Summary:
	//     Implementation of IRPDefGenerator specific for Landsat L1G files
	//     Supports infra-red and visible bands.

	// Keywords: Landsat, TM, Multispectral, Panchromatic

	[CLSCompliant(false), OptionText()]
	public class LandsatL1gFast : BasicRPDefGenerator
	{
		const string Desc_MultispectralItemDisabled = "Landsat 1G - Multispectral Raster (inactive, used only for Pan-sharpening)";
		const string Desc_MultispectralItemEnabled = "Landsat 1G - Multispectral Raster (active)";
		const string Desc_HiResPanItem = "Landsat 1G - Hi. res. Raster";
		const string Desc_BandRaster = "Landsat 1G - Band {0} (auxiliary)";
		/// <summary>
		/// Id given to the raster appended in UpdateRPDefDocument; ApplyRasterProcess1 compares
		/// raster Ids against it case-insensitively to choose its band-extraction branch.
		/// </summary>
		const string Val_MultispectralItemRasterId = "MS";

		const string Path_ArcGIS = @"SOFTWARE\ESRI\ArcGIS";
		const string Key_InstallDir = "InstallDir";


		const string Name_Process_Stretching = @"Stretching";
		const string Name_Process_Pansharp = "Pansharpen";
		const string Name_Process_StackBands = "StackBands";
		const string Name_Process_ConvolutionFilter = "ConvolutionFilter";
		const string Name_Process_Sampler2D = "Sampler2D";
		const string Name_Process_ExtractBands = "ExtractBands";

		const string Val_HiResolutionRasterId = @"0";

		// Processing Parameters
		// ---------------------

		// OutputBand-n	Identifies band to be used as the nth. output channel 
		const string Par_Process_OutputBand1 = "OutputBand-1";
		const string Par_Process_OutputBand2 = "OutputBand-2";
		const string Par_Process_OutputBand3 = "OutputBand-3";
		const string Par_Process_OutputBand4 = "OutputBand-4";
		const string Par_Process_OutputBand5 = "OutputBand-5";
		const string Par_Process_OutputBand6 = "OutputBand-6";
		const string Par_Process_OutputBand7 = "OutputBand-7";

		/// <summary>
		/// Read as a Boolean defaulting to true; together with the configured band count it selects
		/// the Pansharpening style and enables the Sampler2D and Pansharpen processes.
		/// </summary>
		const string Par_Process_DoPansharpening = "PansharpProc";

		/// <summary>
		/// Any value other than "None" (compared case-insensitively) becomes the KernelName of the
		/// convolution filter; "None" keeps the filter but disables it.
		/// </summary>
		const string Par_Process_SharpenMethod = "SharpenMethod";
		const string Val_Process_SharpenMethod_None = "None";
		const string Val_Process_SharpenMethod_Sharpen = "Sharpen";
		const string Val_Process_SharpenMethod_SharpenMore = "SharpenMore";

		/// <summary>
		/// Members without explicit values count up from OK = 54272, so CantOpenMetFile is 54273
		/// and CantOpenSourceImage is 54280; FatalError is pinned at 54286 and Undefined follows at
		/// 54287.
		/// </summary>
		internal enum StatusID : int
		{
			OK = 54272,
			// --- Possible warnings

			// --- Possible Errors
			CantOpenMetFile,
			ProjNameEmpty, NoCoordSysFolder, CantAddProcess, ApplyRasterProcess, ZoneNumberEmpty,
			CantReadPrjFile, CantOpenSourceImage,
			FatalError = 54286, Undefined
		}

		// RPDefGenerator specific parameters (in csv format)
		const string Par_Add_RPDefGenForFast = "RPDefGenForFast";

		/// <summary>
		/// Localised status texts loaded in Init; every error message in this class is looked up
		/// here by key, so Init must succeed before GenerateRPDefs runs.
		/// </summary>
		ResourceUtility myResourceTable;

		/// <summary>
		/// Key/value tables parsed from the process and add-data parameter XML on each
		/// GetLatestProperties call; a null table means parsing failed.
		/// </summary>
		Hashtable myProcessProperties;
		Hashtable myAddDataProperties;

		/// <summary>
		/// Band count taken from the ISDef InputNBands property (default 3); it drives RPDefStyle,
		/// the pan-sharpen weights and the OutputNBands of band extraction.
		/// </summary>
		int myNumBandsInService;

		RPDefStyle myRPDefStyle;

		string mySharpenMethod;

		/// <summary>
		/// Name of the band generator currently held; the generator is created again only when the
		/// configured name differs from this one, ignoring case.
		/// </summary>
		string myBandRPDefGenName;
		IRPDefGeneratorFactory myRPDefGenFactory;
		IRPDefGenerator myBandRPDefGen;

		// new properties - 11th, March 2007
		string myOutputBand1Value;
		/// <summary>
		/// Band Ids for output channels 1 to 7, read with defaults "1" to "7"; myOutputBand1Value
		/// also serves as the raster Id that is selected when the multispectral raster is cloned.
		/// </summary>
		string myOutputBand2Value;
		string myOutputBand3Value;
		string myOutputBand4Value;
		string myOutputBand5Value;
		string myOutputBand6Value;
		string myOutputBand7Value;

		/// <summary>
		/// Running minimum and maximum of the multispectral pixel size, reset to double.MaxValue
		/// and double.MinValue at the start of each UpdateRPDefDocument.
		/// </summary>
		double myLoPixelSize;
		double myHiPixelSize;
		private string ProjectionToUpdate;
		/// <summary>
		/// Pixel-size strings recorded by ApplyRasterProcess1 from rasters "0" and "1" and written
		/// as the group's HiPixelSize and LoPixelSize at the end of UpdateRPDefDocument; they keep
		/// the previous scene's values until overwritten.
		/// </summary>
		private string HiPixSize;
		private string LoPixSize;

		private string PanPixSize;
		private string MSPixSize;


        public string CoordSysFolder;

		public LandsatL1gFast()
		{
			myResourceTable = new ResourceUtility();
		}

		/// <summary>
		/// Overridden Init method that also loads the status resource table
		/// </summary>
		override public bool Init(string rpDefGenName, string rpDefGenFilePath, string isDefFilePath)
		{
			// The base class must initialise first; if the resource table then fails to load, its
			// status is copied into myStatus so the caller can see why.
			if (!base.Init(rpDefGenName, rpDefGenFilePath, isDefFilePath))
				return false;

			myStatus.Clear(this.GetType().ToString() + ".GenerateRPDefs");

			string resourceId = "ESRI.ImageServer.RPDefGenerator.StatusResource";
			if (!myResourceTable.Load(resourceId, Assembly.GetExecutingAssembly()))
			{
				myStatus.Append(myResourceTable.Status);
				return false;
			}

			return true;
		}

		/// <summary>
		/// Overridden method to generate RPDefs for each file reader match
		/// </summary>
		/// <returns></returns>
		override public bool GenerateRPDefs(Array rasterSources)
		{
			// Returns true once every source has an entry, even when some entries are disabled
			// with an error status; false comes only from a settings failure or an exception.
			bool functionReturnValue = false;


			try
			{
				myStatus.Clear(this.GetType().ToString() + ".GenerateRPDefs");

				// Settings are re-read on each call, so changed parameters or ISDef values take
				// effect, and the band generator may be replaced.
				if (!GetLatestProperties())
					return false;

				// Entry i of the output is always written from source i, so the array matches the
				// input in length and order.
				myGeneratedRPDefs = Array.CreateInstance(typeof(RPDefEntry), rasterSources.Length);

				IStatus errStatus = new Status();
				XmlDocument xmlDoc = new XmlDocument();

				RPDefDocument rpDefGenDoc = new RPDefDocument();
				MtlFileReader myFileReader = new MtlFileReader();

				int i;

				for (i = 0; i <= rasterSources.Length - 1; i++)
				{
					// errStatus is shared across iterations and cleared here so that messages from
					// one source do not leak into the next entry.
					errStatus.Clear(this.GetType().ToString() + ".GenerateRPDefs");

					RPDefEntry rpDefEntry = new RPDefEntry();
					RPDefEntry sourceEntry = (RPDefEntry)rasterSources.GetValue(i);

					rpDefEntry.SourceItem = sourceEntry.SourceItem.ToString();
					// Entries start disabled and are enabled only after a complete RPDef document
					// has been built.
					rpDefEntry.Enabled = false;

					if (!myFileReader.Open(rpDefEntry.SourceItem))
					{
						rpDefEntry.Enabled = false;
						errStatus.Append((long)StatusID.CantOpenMetFile, string.Format(myResourceTable.GetValue("Landsat1G.CantOpenMetFile"), rpDefEntry.SourceItem), "", myResourceTable.GetValue("Landsat1G.CantOpenMetFile.Details"));
						errStatus.Append(myFileReader.Status.ToString());
						rpDefEntry.Status = errStatus.ToString();
					}
					else
					{
						// A fresh document for each source keeps rasters from earlier scenes out
						// of this one.
						rpDefGenDoc = new RPDefDocument();
						if (!UpdateRPDefDocument(ref rpDefGenDoc, ref myFileReader, ref myProcessProperties))
						{
							rpDefEntry.Enabled = false;
							// The summary goes first, followed by the detailed messages that
							// UpdateRPDefDocument left in myStatus for this source.
							errStatus.Prepend((long)StatusID.CantOpenMetFile, string.Format(myResourceTable.GetValue("Landsat1G.CantUpdateUsingMetFile"), myFileReader.MetFilePath), "", myResourceTable.GetValue("Landsat1G.CantUpdateUsingMetFile.Details"));
							errStatus.Append(myStatus);
							rpDefEntry.Status = errStatus.ToString();
						}
						else
						{
							rpDefEntry.Enabled = true;
							rpDefEntry.RPDefXml = rpDefGenDoc.ToString();
						}
					}

					myGeneratedRPDefs.SetValue(rpDefEntry, i);
				}
				functionReturnValue = true;
			}
			catch (Exception ex)
			{
				// The exception is recorded in the Visual Basic runtime error state and then
				// cleared, and its full text goes into myStatus as the details.
				ProjectData.SetProjectError(ex);
				Exception e = ex;
				myStatus.Append((long)StatusID.CantOpenMetFile, myResourceTable.GetValue("Landsat1G.FatalError"), "", e.ToString());
				functionReturnValue = false;
				ProjectData.ClearProjectError();
			}

			return functionReturnValue;

		}

		/// <summary>
		/// Builds one scene's RPDef in order: group properties, the two band rasters from the band
		/// generator, an optional cloned multispectral raster, and finally the group pixel sizes.
		/// It clears myStatus, so afterwards the caller reads only this scene's messages there; on
		/// the first failure it returns false and leaves rpDefDoc partly filled.
		/// </summary>
		private bool UpdateRPDefDocument(ref RPDefDocument rpDefDoc, ref MtlFileReader MtlFileReader, ref Hashtable processProperties)
		{
			bool functionReturnValue = false;

			try
			{
				myStatus.Clear(this.GetType().ToString() + ".UpdateRPDefDocument");


				if (!UpdateDocumentLevelProperties(ref rpDefDoc, ref MtlFileReader, ref processProperties))
					return false;

				// Starting at the extremes lets the first parsed size replace both; for example, a
				// first size of 30 gives a low of 30 and a high of 30.
				myLoPixelSize = double.MaxValue;
				myHiPixelSize = double.MinValue;

				ArrayList inputSourceList = new ArrayList();

				string dbcname, dbcname2, dbcfilepath;
				dbcfilepath = Path.GetDirectoryName(MtlFileReader.MetFilePath) + "\\";
				dbcname = StringUtility.ToString(XmlUtility.GetNodeText(MtlFileReader.XmlDom, "//L1_METADATA_FILE/PRODUCT_METADATA/BAND1_FILE_NAME", ""), "");
				// For example, a BAND1 name of scene_B10.TIF becomes folder\scene_HRF.TIF; a
				// missing node gives an empty name, leaving only the folder and its trailing
				// backslash.
				dbcname = dbcfilepath + dbcname.Replace("_B10", "_HRF");

				dbcname2 = StringUtility.ToString(XmlUtility.GetNodeText(MtlFileReader.XmlDom, "//L1_METADATA_FILE/PRODUCT_METADATA/BAND8_FILE_NAME", ""), "");
				// In the same way, _B80 in the band 8 name becomes _HPN.
				dbcname2 = dbcfilepath + dbcname2.Replace("_B80", "_HPN");
				RPDefEntry ms = new RPDefEntry();
				RPDefEntry pvt = new RPDefEntry();


				// ms holds the band-8-derived file and is added first, and pvt holds the
				// band-1-derived file and is added second; the loop below turns that order into
				// raster Ids "0" and "1".
				ms.SourceItem = dbcname2;
				ms.Enabled = true;

				pvt.SourceItem = dbcname;
				pvt.Enabled = true;
				inputSourceList.Add(ms);
				inputSourceList.Add(pvt);

				// If the band generator's call itself fails, the whole scene is aborted with that
				// generator's status.
				if (!myBandRPDefGen.GenerateRPDefs(inputSourceList.ToArray()))
				{
					myStatus.Append(myBandRPDefGen.Status);
					return false;
				}

				int i;
				for (i = 0; i <= myBandRPDefGen.GeneratedRPDefs.Length - 1; i++)
				{
					// content of the RPDef specific to a particular TM  input item
					RPDefDocument bandDoc = new RPDefDocument();
					RPDefEntry bandEntry = (RPDefEntry)myBandRPDefGen.GeneratedRPDefs.GetValue(i);





					// Any disabled band entry fails the whole scene, because later steps need both
					// rasters.
					if (!bandEntry.Enabled)
					{
						// Cant open source image
						myStatus.Append((long)StatusID.CantOpenSourceImage, string.Format(myResourceTable.GetValue("Landsat1G.CantOpenSourceImage"), bandEntry.SourceItem), "", myResourceTable.GetValue("Landsat1G.CantOpenSourceImage.Details"));
						return false;
					}
					// XML document for a particular band

					RPDefDocument rpDefGenBandDoc = new RPDefDocument();

					rpDefGenBandDoc.Open(bandEntry.RPDefXml);

					// The group projection is overwritten from each band, so after the loop it
					// holds the value from the last band.
					ProjectionToUpdate = rpDefGenBandDoc.GetProperty(RPDefDocument.GroupProperty.SrsPrj);


					rpDefDoc.SetProperty(RPDefDocument.GroupProperty.SrsPrj, ProjectionToUpdate);

					// copy raster properties from band document to the main document
					if (!RPDefDocument.CopyRasters(bandEntry.RPDefXml, rpDefDoc, true, myStatus))
					{
						return false;
					}


					// Conversion.Str puts a leading space before non-negative numbers (for example
					// " 0"), and Trim turns it into the Id "0" or "1" that ApplyRasterProcess1 and
					// the later SelectRaster("0") and SelectRaster("1") look for.
					rpDefDoc.SetProperty(RPDefDocument.RasterProperty.Id, Strings.Trim(Conversion.Str(i)));


					// Add the processes
					XmlDocument procdom = new XmlDocument();
					ProcessChainDocument processChain = new ProcessChainDocument();

					long rasterindex;
					rasterindex = (long)i;
					// ApplyRasterProcess1 works on the selected raster, so it is selected by
					// position first; the method returns the same document with that raster's
					// process chain extended.
					rpDefDoc.SelectRaster(rasterindex);

					rpDefDoc = ApplyRasterProcess1(rpDefDoc);
				}




				// Whenever the style is not PanOnly, the raster whose Id equals OutputBand-1
				// (default "1") is cloned as the "MS" raster, and its process chain is copied
				// along with it.
				if (myRPDefStyle != RPDefStyle.PanOnly)
				{
					rpDefDoc.SelectRaster(myOutputBand1Value); // also selects the hi res band for multispec
					string pixelsize;
					pixelsize = rpDefDoc.GetProperty(RPDefDocument.RasterProperty.PixelSize);

					// Inserting the multispectral item
					string extractionXml;
					// The selected raster's XML is copied, an empty raster is appended, and the
					// copy is written into it; the following calls configure the appended copy,
					// not the original.
					extractionXml = rpDefDoc.GetRasterXml();
					rpDefDoc.AddRaster();								// will add to the last position
					rpDefDoc.SetRasterXml(extractionXml);                // will configure it as the last raster
					rpDefDoc.SetProperty(RPDefDocument.RasterProperty.Enabled, "True");
					rpDefDoc.SetProperty(RPDefDocument.RasterProperty.Id, Val_MultispectralItemRasterId);
					rpDefDoc.SetProperty(RPDefDocument.RasterProperty.Description, Desc_MultispectralItemEnabled);
					// SkipGroupProcess is true only in the Pansharpening style.
					rpDefDoc.SetProperty(RPDefDocument.RasterProperty.SkipGroupProcess, Conversions.ToString(myRPDefStyle == RPDefStyle.Pansharpening));

					ProcessChainDocument processChainMulti = new ProcessChainDocument();
					processChainMulti = (ProcessChainDocument)rpDefDoc.GetProcessChain();

					// string.Format with no placeholders returns the key unchanged, so these calls
					// set OutputNBands and BandSource-1 to BandSource-7 on the copied chain.
					processChainMulti.SetProcessProperty(string.Format("OutputNBands", 1), Conversions.ToString(myNumBandsInService));
					processChainMulti.SetProcessProperty(string.Format("BandSource-1", 1), myOutputBand1Value.ToString());
					processChainMulti.SetProcessProperty(string.Format("BandSource-2", 1), myOutputBand2Value.ToString());
					processChainMulti.SetProcessProperty(string.Format("BandSource-3", 1), myOutputBand3Value.ToString());
					processChainMulti.SetProcessProperty(string.Format("BandSource-4", 1), myOutputBand4Value.ToString());
					processChainMulti.SetProcessProperty(string.Format("BandSource-5", 1), myOutputBand5Value.ToString());
					processChainMulti.SetProcessProperty(string.Format("BandSource-6", 1), myOutputBand6Value.ToString());
					processChainMulti.SetProcessProperty(string.Format("BandSource-7", 1), myOutputBand7Value.ToString());

					rpDefDoc.SetProcessChain(processChainMulti);

					// In Pansharpening the two rasters split the scale range at the multispectral
					// pixel size; with a size of 30, raster "0" serves 0.0 to 30 and the MS raster
					// starts at 30.
					if (myRPDefStyle == RPDefStyle.Pansharpening)
					{
						rpDefDoc.SetProperty(RPDefDocument.RasterProperty.MinPixelSize, pixelsize);

						// for the hi-res raster
						rpDefDoc.SelectRaster("0");
						rpDefDoc.SetProperty(RPDefDocument.RasterProperty.MinPixelSize, "0.0");
						rpDefDoc.SetProperty(RPDefDocument.RasterProperty.MaxPixelSize, pixelsize);
					}


					// Whichever raster is selected at this point is disabled when the condition
					// holds: raster "0" after the Pansharpening branch, otherwise the MS raster.
					if ((myRPDefStyle == RPDefStyle.PanOnly) | (Strings.StrComp(rpDefDoc.GetProperty(myISDefDocument.GetProperty(ISDefDocument.Property.InputNBands)), "1", Constants.vbTextCompare) == 0))
						rpDefDoc.SetProperty(RPDefDocument.RasterProperty.Enabled, "False");


					double curPixelSize;
					// An unparsable size falls back to the current low value; on a first pass that
					// is double.MaxValue, which also pushes the high value to MaxValue.
					curPixelSize = StringUtility.ToDouble(pixelsize, myLoPixelSize);
					myLoPixelSize = Math.Min(curPixelSize, myLoPixelSize);
					myHiPixelSize = Math.Max(curPixelSize, myHiPixelSize);



				}


				// 7) select the low res raster and change its' description
				rpDefDoc.SelectRaster("1");   // Selects the Low resolution band
				// Raster "1" is renamed and disabled in every style; it stays in the document, and
				// the Pansharpen process on raster "0" refers to it through MSImageID "1".
				rpDefDoc.SetProperty(RPDefDocument.RasterProperty.Description, "MS Raster");
				rpDefDoc.SetProperty(RPDefDocument.RasterProperty.Enabled, "False");

				// reset the raster selection to none
				rpDefDoc.SelectDocument();

				// Set high and low pixel sizes for the whole document
				rpDefDoc.SetProperty(RPDefDocument.GroupProperty.LoPixelSize, LoPixSize.ToString());
				rpDefDoc.SetProperty(RPDefDocument.GroupProperty.HiPixelSize, HiPixSize.ToString());




				functionReturnValue = true;
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				Exception e = ex;
				myStatus.Append((long)StatusID.FatalError, myResourceTable.GetValue("Landsat1G.FatalError"), "", e.ToString());
				functionReturnValue = false;
				ProjectData.ClearProjectError();
			}

			return functionReturnValue;
		}

		/// <summary>
		/// Corners are read in the order UL, UR, LR, LL, each with z set to 0.0; a missing or
		/// unparsable coordinate becomes 0.
		/// </summary>
		public string GetMetFileFootprint(MtlFileReader MtlFileReader)
		{
			Array index = Array.CreateInstance(typeof(long), 1);
			index.SetValue(0, 0);
			// Capacity 15 is five points of (x, y, z), the fifth repeating the first.
			ArrayList footprint = new ArrayList(15);
			// UL
			footprint.Add(StringUtility.ToDouble(XmlUtility.GetNodeText(MtlFileReader.XmlDom, "//L1_METADATA_FILE/PRODUCT_METADATA/PRODUCT_UL_CORNER_MAPX", "0"), 0));
			footprint.Add(StringUtility.ToDouble(XmlUtility.GetNodeText(MtlFileReader.XmlDom, "//L1_METADATA_FILE/PRODUCT_METADATA/PRODUCT_UL_CORNER_MAPY", "0"), 0));
			footprint.Add(0.0);

			// UR
			footprint.Add(StringUtility.ToDouble(XmlUtility.GetNodeText(MtlFileReader.XmlDom, "//L1_METADATA_FILE/PRODUCT_METADATA/PRODUCT_UR_CORNER_MAPX", "0"), 0));
			footprint.Add(StringUtility.ToDouble(XmlUtility.GetNodeText(MtlFileReader.XmlDom, "//L1_METADATA_FILE/PRODUCT_METADATA/PRODUCT_UR_CORNER_MAPY", "0"), 0));
			footprint.Add(0.0);

			// LR
			footprint.Add(StringUtility.ToDouble(XmlUtility.GetNodeText(MtlFileReader.XmlDom, "//L1_METADATA_FILE/PRODUCT_METADATA/PRODUCT_LR_CORNER_MAPX", "0"), 0));
			footprint.Add(StringUtility.ToDouble(XmlUtility.GetNodeText(MtlFileReader.XmlDom, "//L1_METADATA_FILE/PRODUCT_METADATA/PRODUCT_LR_CORNER_MAPY", "0"), 0));
			footprint.Add(0.0);

			// LL
			footprint.Add(StringUtility.ToDouble(XmlUtility.GetNodeText(MtlFileReader.XmlDom, "//L1_METADATA_FILE/PRODUCT_METADATA/PRODUCT_LL_CORNER_MAPX", "0"), 0));
			footprint.Add(StringUtility.ToDouble(XmlUtility.GetNodeText(MtlFileReader.XmlDom, "//L1_METADATA_FILE/PRODUCT_METADATA/PRODUCT_LL_CORNER_MAPY", "0"), 0));
			footprint.Add(0.0);

			// close
			footprint.Add(footprint[0]);
			footprint.Add(footprint[1]);
			footprint.Add(footprint[2]);

			return RPDefDocument.CreatePolygonGml(index, footprint.ToArray(), "Footprint");
		}

		/// <summary>
		/// Get the latest properties 
		/// </summary>
		private bool GetLatestProperties()
		{
			// convert the XML into a dictionary
			myAddDataProperties = XmlUtility.GetNodeValuesAsTable(myAddDataParameters, "//AddDataParameters", myStatus);

			// If either parameter set fails to parse, the method stops; myStatus was passed to the
			// parser to collect the reason.
			if (myAddDataProperties == null)
				return false;	// exception while loading

			// convert the XML into a dictionary
			myProcessProperties = XmlUtility.GetNodeValuesAsTable(myProcessParameters, "//ProcessParameters", myStatus);

			if (myProcessProperties == null)
				return false;	// exception while loading

			// Get the name of the RPDef generator names
			string newBandRPDefGenName;
			// For example, if the RPDefGenForFast key is absent, the band generator name is
			// "Generic".
			if (myAddDataProperties.Contains(Par_Add_RPDefGenForFast))
				newBandRPDefGenName = myAddDataProperties[Par_Add_RPDefGenForFast].ToString().Trim();
			else
			{
				newBandRPDefGenName = "Generic";
			}


			// Do not regerenate the BandRPDefGen since it may contain internal state.
			if (string.Compare(myBandRPDefGenName, newBandRPDefGenName, true) != 0)
			{
				// On the first call the stored name is null, so the generator is always created
				// then; the factory is created and initialised with the ISDef path only once.
				myBandRPDefGenName = newBandRPDefGenName;

				// reset the BandRPDefGen
				// Create a factory if needed

				if (myRPDefGenFactory == null)
				{
					myRPDefGenFactory = new RPDefGeneratorFactory();
					if (!myRPDefGenFactory.Init(myISDefFilePath))
					{
						myStatus.Append(myRPDefGenFactory.Status);
						return false;
					}
				}

				myBandRPDefGen = myRPDefGenFactory.GetRPDefGenerator(myBandRPDefGenName);

				if (myBandRPDefGen == null)
				{
					myStatus.Append(myRPDefGenFactory.Status);
					return false;
				}

				// added - 11 March 2007	
				// Extract the BandRPDefGen process properties
				XmlDocument processXmlDom = new XmlDocument();
				if (!XmlUtility.LoadXml(myProcessParameters, processXmlDom, myStatus))
					return false;

				// The BandRPDefGenParameters element of the process parameters is given as both
				// the process and the add-data parameters, and only when the generator is
				// (re)created, so later edits to it take effect only after the generator name
				// changes.
				myBandRPDefGen.ProcessParameters = XmlUtility.GetOuterXml(processXmlDom, "//BandRPDefGenParameters", myStatus);
				myBandRPDefGen.AddDataParameters = XmlUtility.GetOuterXml(processXmlDom, "//BandRPDefGenParameters", myStatus);
			}

			bool myDoPansharpening;
			myDoPansharpening = StringUtility.ToBoolean(myProcessProperties[Par_Process_DoPansharpening], true);
			mySharpenMethod = StringUtility.ToString(myProcessProperties[Par_Process_SharpenMethod], Val_Process_SharpenMethod_None);

			// changed *** 7th, March 2007
			myNumBandsInService = (int)StringUtility.ToLong(myISDefDocument.GetProperty(ISDefDocument.Property.InputNBands), 3);



			myOutputBand1Value = StringUtility.ToString(myProcessProperties[Par_Process_OutputBand1], "1");
			myOutputBand2Value = StringUtility.ToString(myProcessProperties[Par_Process_OutputBand2], "2");
			myOutputBand3Value = StringUtility.ToString(myProcessProperties[Par_Process_OutputBand3], "3");
			myOutputBand4Value = StringUtility.ToString(myProcessProperties[Par_Process_OutputBand4], "4");
			myOutputBand5Value = StringUtility.ToString(myProcessProperties[Par_Process_OutputBand5], "5");
			myOutputBand6Value = StringUtility.ToString(myProcessProperties[Par_Process_OutputBand6], "6");
			myOutputBand7Value = StringUtility.ToString(myProcessProperties[Par_Process_OutputBand7], "7");


			// For example, 3 bands with PansharpProc absent gives Pansharpening, and 3 bands with
			// PansharpProc set to false gives MSOnly; counts of 0 or below also fall to MSOnly.
			if ((myNumBandsInService == 1))
				myRPDefStyle = RPDefStyle.PanOnly;
			else if ((myNumBandsInService > 1) & myDoPansharpening)
				myRPDefStyle = RPDefStyle.Pansharpening;
			else
				myRPDefStyle = RPDefStyle.MSOnly;

			return true;
		}

		/// <summary>
		/// Fills the group name, generator name, full metadata XML, footprint, and the ISDef bit
		/// depth, band count and pixel type; in the shown code, a rejected footprint is the only
		/// failure it reports.
		/// </summary>
		private bool UpdateDocumentLevelProperties(ref RPDefDocument rpDefDoc, ref MtlFileReader MtlFileReader, ref Hashtable processProperties)
		{
			rpDefDoc.SetProperty(RPDefDocument.GroupProperty.Name, Path.GetFileNameWithoutExtension(MtlFileReader.MetFilePath));
			rpDefDoc.SetProperty(RPDefDocument.GroupProperty.RPDefGeneratorName, "Landsat1GFast");
			rpDefDoc.SetPropertyXml(RPDefDocument.GroupProperty.Metadata, MtlFileReader.XmlDom.OuterXml);

			// derive the polygon footprint from the location 
			if (!rpDefDoc.SetFootprint(GetMetFileFootprint(MtlFileReader)))
				return false;

			rpDefDoc.SetProperty(RPDefDocument.GroupProperty.BitDepth, myISDefDocument.GetProperty(ISDefDocument.Property.InputBitDepth));
			rpDefDoc.SetProperty(RPDefDocument.GroupProperty.NBands, myISDefDocument.GetProperty(ISDefDocument.Property.InputNBands));
			rpDefDoc.SetProperty(RPDefDocument.GroupProperty.PixelType, myISDefDocument.GetProperty(ISDefDocument.Property.InputPixelType));

			return true;
		}

		/// <summary>
		/// On failure, appends a localised CantAddProcess message naming the process to the given
		/// status.
		/// </summary>
		private bool AddProcessToDocument(ref IProcessChainDocument pChainDoc, string processName, ref IStatus status)
		{
			if (!pChainDoc.AddProcess(processName))
			{
				status.Append((long)StatusID.CantAddProcess, string.Format(myResourceTable.GetValue("Landsat1G.CantAddProcess"), processName), "", myResourceTable.GetValue("Landsat1G.CantAddProcess.Details"));
				return false;
			}

			return true;
		}

		/// <summary>
		/// PanOnly adds no cloned MS raster; Pansharpening splits the scale ranges between raster
		/// "0" and the MS raster and sets SkipGroupProcess on the MS raster.
		/// </summary>
		internal enum RPDefStyle : int
		{
			MSOnly,
			PanOnly,
			Pansharpening
		}


		/// <summary>
		/// Extends the selected raster's process chain according to its Id and returns the same
		/// document. Id "0" gets convolution, Sampler2D and Pansharpen processes; Ids "1" and "MS"
		/// get band extraction; any other Id is left as it is. Ids compare case-insensitively.
		/// </summary>
		[CLSCompliant(false)]
		public RPDefDocument ApplyRasterProcess1(RPDefDocument rpdefdoc)
		{
			string rasterid;
			// This value is read again here instead of using the style, so the process enable
			// flags follow the raw setting together with the band count.
			bool myDoPansharpening = StringUtility.ToBoolean(myProcessProperties[Par_Process_DoPansharpening], true);

			XmlDocument rasterxmlDom;
			rasterxmlDom = new XmlDocument();
			rasterxmlDom.LoadXml(rpdefdoc.GetRasterXml().ToString());
			rasterid = rasterxmlDom.SelectSingleNode("//Raster/Id").InnerText;



			ProcessChainDocument processChain;
			processChain = new ProcessChainDocument();
			processChain = (ProcessChainDocument)rpdefdoc.GetProcessChain();

			// Convolution filter on PVT raster
			if (Strings.StrComp(rasterid, "0", Constants.vbTextCompare) == 0)
			{
				// In Pansharpening, raster "0" supplies only the low pixel size; in PanOnly, it
				// supplies both sizes.
				if (myRPDefStyle == RPDefStyle.Pansharpening)
				{
					LoPixSize = rpdefdoc.GetProperty(RPDefDocument.RasterProperty.PixelSize);
				}
				else if (myRPDefStyle == RPDefStyle.PanOnly)
				{
					LoPixSize = rpdefdoc.GetProperty(RPDefDocument.RasterProperty.PixelSize);
					HiPixSize = rpdefdoc.GetProperty(RPDefDocument.RasterProperty.PixelSize);
				}
			

				// Start with the Convolution Filter
				processChain.AddProcess(Name_Process_ConvolutionFilter);
				if (string.Compare(mySharpenMethod, Val_Process_SharpenMethod_None, true) != 0)
				{
					processChain.SetProcessProperty("KernelName", mySharpenMethod);
				}
				else	// do not sharpen
				{
					processChain.GetProcessXml();
					processChain.SetProcessProperty("Enabled", "False");
				}
				
				// Sampler 2D for Pansharpening
				processChain.AddProcess(Name_Process_Sampler2D);
				// Sampler2D stays enabled only when pansharpening is on and the band count is not
				// 1.
				if (!((myDoPansharpening & (myNumBandsInService != 1))))
				{
					processChain.GetProcessXml();
					processChain.SetProcessProperty("Enabled", "False");
				}

				// Pansharpening
				double defaultBandWeight = 1.0/((double)myNumBandsInService);
				processChain.AddProcess("Pansharpen");	
				if (!(myDoPansharpening & (myNumBandsInService != 1)))
				{
					processChain.GetProcessXml();
					processChain.SetProcessProperty("Enabled", "False");
				}
				else
				{
					// Enabled is set again from the style, so this process is on only in
					// Pansharpening; MSImageID "1" refers to the band-1-derived raster.
					processChain.SetProcessProperty("Enabled", Conversions.ToString(myRPDefStyle == RPDefStyle.Pansharpening));

					processChain.SetProcessProperty("OutputNBands", Conversions.ToString(myNumBandsInService));

					processChain.SetProcessProperty("MSImageID", "1");

					int ctr;
					for (ctr = 1; ctr <= (myNumBandsInService); ctr++)
					{
						processChain.SetProcessProperty(string.Format("BandWeight-{0}", ctr), defaultBandWeight.ToString());
					}
				}


				rpdefdoc.SetProcessChain(processChain);

				// A single-band service enables raster "0", while more bands without pansharpening
				// disable it; otherwise its Enabled value is left as copied.
				if (((myNumBandsInService == 1) & (Strings.StrComp(rasterid, "0", Constants.vbTextCompare) == 0)))
				{
					rpdefdoc.SetProperty(RPDefDocument.RasterProperty.Enabled, "True");
				}
				if (!(myNumBandsInService == 1) & !myDoPansharpening)
				{
					rpdefdoc.SetProperty(RPDefDocument.RasterProperty.Enabled, "False");
				}


			}

			if (Strings.StrComp(rasterid, "1", Constants.vbTextCompare) == 0)
			{
				if (myRPDefStyle == RPDefStyle.Pansharpening)
				{
					HiPixSize = rpdefdoc.GetProperty(RPDefDocument.RasterProperty.PixelSize);
				}
				else if (myRPDefStyle == RPDefStyle.MSOnly)
				{
					LoPixSize = rpdefdoc.GetProperty(RPDefDocument.RasterProperty.PixelSize);
					HiPixSize = rpdefdoc.GetProperty(RPDefDocument.RasterProperty.PixelSize);
				}

				// OutputNBands is the service band count, and BandSource-n is the configured
				// OutputBand-n value.
				processChain.AddProcess(Name_Process_ExtractBands);

				processChain.SetProcessProperty(string.Format("OutputNBands", 1), Conversions.ToString(myNumBandsInService));

				processChain.SetProcessProperty(string.Format("BandSource-1", 1), myOutputBand1Value.ToString());
				processChain.SetProcessProperty(string.Format("BandSource-2", 1), myOutputBand2Value.ToString());
				processChain.SetProcessProperty(string.Format("BandSource-3", 1), myOutputBand3Value.ToString());
				processChain.SetProcessProperty(string.Format("BandSource-4", 1), myOutputBand4Value.ToString());
				processChain.SetProcessProperty(string.Format("BandSource-5", 1), myOutputBand5Value.ToString());
				processChain.SetProcessProperty(string.Format("BandSource-6", 1), myOutputBand6Value.ToString());
				processChain.SetProcessProperty(string.Format("BandSource-7", 1), myOutputBand7Value.ToString());

				rpdefdoc.SetProcessChain(processChain);
			}

			// This repeats the band mapping without OutputNBands and disables the raster when the
			// service has only one band.
			if (Strings.StrComp(rasterid, Val_MultispectralItemRasterId, Constants.vbTextCompare) == 0)		// for multi-spec
			{
				processChain.AddProcess(Name_Process_ExtractBands);

				processChain.SetProcessProperty(string.Format("BandSource-1", 1), myOutputBand1Value.ToString());
				processChain.SetProcessProperty(string.Format("BandSource-2", 1), myOutputBand2Value.ToString());
				processChain.SetProcessProperty(string.Format("BandSource-3", 1), myOutputBand3Value.ToString());
				processChain.SetProcessProperty(string.Format("BandSource-4", 1), myOutputBand4Value.ToString());
				processChain.SetProcessProperty(string.Format("BandSource-5", 1), myOutputBand5Value.ToString());
				processChain.SetProcessProperty(string.Format("BandSource-6", 1), myOutputBand6Value.ToString());
				processChain.SetProcessProperty(string.Format("BandSource-7", 1), myOutputBand7Value.ToString());
			
				rpdefdoc.SetProcessChain(processChain);

				// If Configured band count = 1 / Disable the Multispectral image descriptor
				if (((myNumBandsInService == 1) & (Strings.StrComp(rasterid, Val_MultispectralItemRasterId, Constants.vbTextCompare) == 0)))
				{
					rpdefdoc.SetProperty(RPDefDocument.RasterProperty.Enabled, "False");
				}
			}

			return rpdefdoc;
		}
	}
}
