/*
 * Turns raster sources into RPDef XML through a raster info extractor that Init loads by
 * reflection and keeps in the generator's fields. GenerateRPDefs merges the options once, then for
 * each source asks the extractor for Raster elements, reads any world file, and builds one
 * RPDefDocument. In it each raster carries a warp affine process chain and pixel size bounds, and
 * the document carries the footprint and the pixel size range. Each source gets its own status and
 * is disabled when any step fails, while the call as a whole still returns true. The derived tile
 * generator also calls the static world file and footprint helpers.
 */
using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Xml;
using ESRI.ImageServer.GeneralUtility;
using ESRI.ImageServer.RasterInfoExtractor;

namespace ESRI.ImageServer.RPDefGenerator
{
	/// <summary>
	/// Initialization and RPDef generation of GenericRPDefGenerator: the raster info extractor named
	/// by the definition reads each raster source; its rasters (the primary one and, when asked, its
	/// internal overviews) become one RPDef with a warp affine per raster (from the world file or
	/// the raster's own georeference), the pixel size ranges of the pyramid and the footprint.
	/// Options are read from the definition, then from the process parameters.
	/// </summary>
	public partial class GenericRPDefGenerator
	{
		private const string WarpAffineProcessName = "Warp-Affine";
		/// <summary>
		/// The order matches the argument order of CreateSimpleWarpAffine and the indexes used in
		/// ComputeDefaultFootprint and ReadAffine: affine[0..1] are the origin, [2..3] the cell
		/// sizes, [4..5] the rotation terms.
		/// </summary>
		private static readonly string[] AffineNames = { "XOrigin", "YOrigin", "CellSizeX", "CellSizeY", "RotationX", "RotationY" };

		/// <summary>
		/// Initializes the generator from its definition and creates its raster info extractor.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]
		public override bool Init(string rpDefGenName, string rpDefGenFilePath, string isDefFilePath)
		{
			if (!base.Init(rpDefGenName, rpDefGenFilePath, isDefFilePath))
				return false;
			// Names are trimmed, but the init XML is passed to the extractor as it stands.
			myInfoAssemblyName = StringUtility.ToString(myDefnProperties[RasterInfoExtractorSettings.RasterInfoExtractorAssemblyName], "").Trim();
			myInfoObjectName = StringUtility.ToString(myDefnProperties[RasterInfoExtractorSettings.RasterInfoExtractorObjectName], "").Trim();
			myInfoInitXml = StringUtility.ToString(myDefnProperties[RasterInfoExtractorSettings.RasterInfoExtractorInitXml], "");
			myInfoFormatName = StringUtility.ToString(myDefnProperties[RasterInfoExtractorSettings.RasterInfoExtractorFormatName], "").Trim();
			// A failure here has already put its reason into myStatus, so Init only returns false.
			myInfoExtractor = InitializeRasterInfoExtractor(myInfoAssemblyName, myInfoObjectName, myInfoInitXml, myStatus);
			if (myInfoExtractor == null)
				return false;
			myInfoAssembly = myInfoExtractor.GetType().Assembly;
			return true;
		}

		/// <summary>
		/// Creates the raster info extractor named by an assembly (loaded by name or from a file
		/// beside this assembly) and a class name, and initializes it.
		/// </summary>
		/// <returns>The extractor, or null with the reason in status.</returns>
		public static IRasterInfoExtractor InitializeRasterInfoExtractor(string assemblyName, string objectName, string initXml, IStatus status)
		{
			if (assemblyName == null || assemblyName.Trim().Length == 0)
			{
				status.Append((long)StatusID.RasterInfoAssemblyNameMissing, "No raster info extractor assembly is named.", "", objectName);
				return null;
			}
			Assembly assembly;
			try
			{
				// A DLL named after the assembly in this assembly's own directory wins; only when
				// no such file exists is the name resolved through Assembly.Load.
				string file = Path.Combine(Path.GetDirectoryName(typeof(GenericRPDefGenerator).Assembly.Location), assemblyName.Trim() + ".dll");
				assembly = File.Exists(file) ? Assembly.LoadFrom(file) : Assembly.Load(assemblyName.Trim());
			}
			catch (Exception ex)
			{
				status.Append((long)StatusID.RasterInfoAssemblyLoad, "The raster info extractor assembly could not be loaded.", "", assemblyName + ": " + ex.Message);
				return null;
			}
			object extractor;
			try
			{
				// The class name is matched without regard to case; a name that matches no type
				// yields null, which is reported below.
				extractor = assembly.CreateInstance((objectName == null) ? "" : objectName.Trim(), true);
			}
			catch (Exception ex)
			{
				status.Append((long)StatusID.RasterInfoExtractorCreate, "The raster info extractor could not be created.", "", objectName + ": " + ex.Message);
				return null;
			}
			if (extractor == null)
			{
				status.Append((long)StatusID.RasterInfoExtractorCreate, "The raster info extractor could not be created.", "", objectName);
				return null;
			}
			IRasterInfoExtractor infoExtractor = extractor as IRasterInfoExtractor;
			if (infoExtractor == null)
			{
				status.Append((long)StatusID.NotARasterInfoExtractor, "The object is not a raster info extractor.", "", objectName);
				return null;
			}
			// The extractor's own status text is passed on as the detail of the failure.
			if (!infoExtractor.Init(initXml))
			{
				status.Append((long)StatusID.RasterInfoExtractorInit, "The raster info extractor could not be initialized.", "", infoExtractor.Status);
				return null;
			}
			return infoExtractor;
		}

		/// <summary>
		/// The six parameters of a world file (x and y size, the two rotation terms, the centre of the
		/// upper left pixel), or null if the file does not give them.
		/// </summary>
		internal static Array GetWorldFileProperties(string worldFilePath, IStatus status)
		{
			ArrayList values = new ArrayList();
			// Blank lines are skipped, so a trailing empty line does not count; an unparsable line
			// becomes NaN.
			foreach (string line in File.ReadAllLines(worldFilePath))
			{
				if (line.Trim().Length > 0)
					values.Add(StringUtility.ToDoubleFromEnglishLocale(line.Trim(), double.NaN));
			}
			// Any NaN, even past the sixth value, rejects the whole file; extra valid lines beyond
			// six are ignored.
			if (values.Count < 6 || values.Contains(double.NaN))
			{
				status.Append((long)StatusID.InsufficientWorldParameters, "The world file does not give six parameters.", "", worldFilePath);
				return null;
			}
			return values.GetRange(0, 6).ToArray(typeof(double));
		}

		/// <summary>
		/// The footprint (GML polygon) of a cols x rows raster placed by the warp affine of the chain:
		/// the outer edges of its corner pixels.
		/// </summary>
		public static string ComputeDefaultFootprint(IProcessChainDocument pChainDoc, long cols, long rows, IStatus status)
		{
			double[] affine = null;
			// The first process that has an XOrigin property is taken as the warp affine; its
			// other affine properties default to 0 when absent or unparsable.
			for (long index = 0; pChainDoc != null && index < pChainDoc.ProcessCount && affine == null; index++)
			{
				pChainDoc.SelectProcess(index);
				if (pChainDoc.GetProcessProperty(AffineNames[0]).Length > 0)
				{
					affine = new double[AffineNames.Length];
					for (int i = 0; i < AffineNames.Length; i++)
						affine[i] = StringUtility.ToDoubleFromEnglishLocale(pChainDoc.GetProcessProperty(AffineNames[i]), 0);
				}
			}
			if (affine == null)
			{
				status.Append((long)StatusID.SelectWarpAffine, "The process chain has no warp affine.", "", "");
				return "";
			}
			// Pixel centres sit at whole indexes, so the outer edges are at -0.5 and cols-0.5 /
			// rows-0.5; the ring repeats its first corner to close it (five vertices).
			double[] corners = { -0.5, -0.5, cols - 0.5, -0.5, cols - 0.5, rows - 0.5, -0.5, rows - 0.5, -0.5, -0.5 };
			ArrayList vertices = new ArrayList();
			for (int i = 0; i < corners.Length; i += 2)
			{
				// Example: origin (500005, 4000095), cell sizes 10 and 10, no rotation, 100 cols
				// by 50 rows: corner (-0.5,-0.5) maps to (500000, 4000100) and corner (99.5, 49.5)
				// to (501000, 3999600).
				vertices.Add(affine[0] + affine[2] * corners[i] + affine[4] * corners[i + 1]);
				// The y cell size is subtracted, so a positive CellSizeY makes y fall as the row
				// index grows; each vertex gets a z of 0.
				vertices.Add(affine[1] - affine[3] * corners[i + 1] + affine[5] * corners[i]);
				vertices.Add(0.0);
			}
			return RPDefDocument.CreatePolygonGml(new long[] { 0 }, vertices.ToArray(), "Footprint");
		}

		/// <summary>
		/// Writes one RPDef per raster source; a source that can't be read stays disabled with the
		/// reason in its status.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]
		public override bool GenerateRPDefs(Array rasterSources)
		{
			// A null source list returns false with only this cleared status.
			myStatus.Clear(GetType().ToString() + ".GenerateRPDefs");
			if (rasterSources == null)
				return false;
			ReadOptions();
			// The result array always has one entry per source, in the same order, whether or not
			// that source succeeds.
			myGeneratedRPDefs = Array.CreateInstance(typeof(RPDefEntry), rasterSources.Length);
			for (int index = 0; index < rasterSources.Length; index++)
			{
				object source = rasterSources.GetValue(index);
				RPDefEntry sourceEntry = source as RPDefEntry;
				// A source given as an RPDefEntry is cloned and keeps its other fields; any other
				// value becomes the source item through its string form.
				RPDefEntry entry = (sourceEntry == null) ? new RPDefEntry() : (RPDefEntry)sourceEntry.Clone();
				if (sourceEntry == null)
					entry.SourceItem = StringUtility.ToString(source, "");
				IStatus entryStatus = new Status();
				string rpDefXml = GenerateRPDef(entry.SourceItem, entryStatus);
				// A source that fails is kept but disabled with empty XML, so its status explains
				// why.
				entry.Enabled = rpDefXml != null;
				entry.RPDefXml = (rpDefXml == null) ? "" : rpDefXml;
				entry.Status = entryStatus.ToString();
				myGeneratedRPDefs.SetValue(entry, index);
				// Progress counts sources handled: with four sources it reports 25, 50, 75 and
				// 100.
				UpdateRPDefGenerationProgress(100.0 * (index + 1) / rasterSources.Length, entry);
			}
			return true;
		}

		#region Private helpers
		private void ReadOptions()
		{
			// Definition properties go in first, and process parameters with the same key
			// overwrite them.
			Hashtable options = StringUtility.CreateHashtable();
			foreach (DictionaryEntry option in myDefnProperties)
				options[option.Key] = option.Value;
			Hashtable process = XmlUtility.GetNodeValuesAsTable(myProcessParameters, XPaths.ProcessParameters, null);
			if (process != null)
			{
				foreach (DictionaryEntry option in process)
					options[option.Key] = option.Value;
			}
			myDefaultSrs = StringUtility.ToString(options[GenericGeneratorProperties.DefaultSrs], "").Trim();
			myForceDefaultSrsFlag = StringUtility.ToBoolean(options[GenericGeneratorProperties.ForceDefaultSrs], false);
			myDefaultFormatName = StringUtility.ToString(options[GenericGeneratorProperties.DefaultFormatName], "").Trim();
			myForceDefaultFormatNameFlag = StringUtility.ToBoolean(options[GenericGeneratorProperties.ForceDefaultFormatName], false);
			myUseFileToFormatMapFlag = StringUtility.ToBoolean(options[GenericGeneratorProperties.UseFileToFormatMap], false);
			// "tif=TIFF;dt1=DTED": file extension to format name.
			myFileToFormatMap = StringUtility.CreateHashtable();
			// Pairs may be separated by commas or semicolons; an entry without exactly one '=' is
			// skipped, and a leading dot on the extension is dropped, so ".tif=TIFF" maps "tif" to
			// "TIFF".
			foreach (string pair in StringUtility.ToString(options[GenericGeneratorProperties.FileToFormatMap], "").Split(",;".ToCharArray()))
			{
				string[] parts = pair.Split('=');
				if (parts.Length == 2)
					myFileToFormatMap[parts[0].Trim().TrimStart('.')] = parts[1].Trim();
			}
			myIncludeOviewsFlag = StringUtility.ToBoolean(options[GenericGeneratorProperties.IncludeInternalOverviews], false);
			// Unlike the other flags, the world file is used unless switched off; the default
			// extensions are "tfw;wld".
			myUseRasterWorldFileFlag = StringUtility.ToBoolean(options[GenericGeneratorProperties.UseRasterWorldFile], true);
			myRasterWorldFileExtension = StringUtility.ToString(options[GenericGeneratorProperties.RasterWorldFileExtension], "tfw;wld").Trim();
			myDefaultRPDefGeneratorName = StringUtility.ToString(options[GenericGeneratorProperties.DefaultRPDefGeneratorName], myRPDefGenName).Trim();
		}

		private string FormatNameOf(string sourceItem)
		{
			// Order of precedence: a forced default format, the extension map when enabled, the
			// extractor's format name from the definition, the default format, and finally the
			// text after the first colon of the generator name.
			if (myForceDefaultFormatNameFlag && myDefaultFormatName.Length > 0)
				return myDefaultFormatName;
			string extension = Path.GetExtension(sourceItem).TrimStart('.');
			if (myUseFileToFormatMapFlag && myFileToFormatMap.Contains(extension))
				return StringUtility.ToString(myFileToFormatMap[extension], "");
			if (myInfoFormatName.Length > 0)
				return myInfoFormatName;
			if (myDefaultFormatName.Length > 0)
				return myDefaultFormatName;
			// A colon at index 0 is not accepted, so a name such as ":TIFF" yields "".
			int colon = myRPDefGenName.IndexOf(':');
			return (colon > 0) ? myRPDefGenName.Substring(colon + 1) : "";
		}

		private unsafe string GenerateRPDef(string sourceItem, IStatus status)
		{
			string info;
			try
			{
				info = myInfoExtractor.ExtractInfo(FormatNameOf(sourceItem), sourceItem);
			}
			catch (Exception ex)
			{
				status.Append((long)StatusID.ExtractInfoException, "The raster info extractor failed.", "", sourceItem + ": " + ex.Message);
				return null;
			}
			if (info == null || info.Trim().Length == 0)
			{
				status.Append((long)StatusID.NoRasterInfoExtracted, "No raster info was extracted from the source.", "", sourceItem + ": " + myInfoExtractor.Status);
				return null;
			}
			XmlDocument rasters = new XmlDocument();
			// The extractor may return several Raster elements without a common root, so they are
			// wrapped in one element before parsing.
			if (!XmlUtility.LoadXml("<Rasters>" + info + "</Rasters>", rasters, status))
			{
				status.Append((long)StatusID.CantOpenExtractedRPDef, "The extracted raster info could not be read.", "", sourceItem);
				return null;
			}
			// Cleared per source so that parameters from an earlier source do not stay in the
			// field; when loading fails, the reasons come from the generator's status.
			myWorldParameters = null;
			if (!LoadWorldFile(sourceItem))
			{
				status.Append(myStatus);
				return null;
			}

			RPDefDocument rpDefDoc = new RPDefDocument();
			rpDefDoc.SelectDocument();
			rpDefDoc.SetProperty(RPDefDocument.GroupProperty.RPDefGeneratorName, myRPDefGenName);
			rpDefDoc.SetProperty(RPDefDocument.GroupProperty.Author, Environment.UserName);
			rpDefDoc.SetProperty(RPDefDocument.GroupProperty.CreationDateTime, SystemUtility.FormattedTime);
			rpDefDoc.SetProperty(RPDefDocument.GroupProperty.Name, Path.GetFileNameWithoutExtension(sourceItem));

			string footprint = null;
			myPyramidMap->Clear();
			long rasterIndex = 0;
			foreach (XmlElement raster in rasters.DocumentElement.SelectNodes("Raster"))
			{
				// rasterIndex counts only the rasters actually added, so it stays equal to the
				// RPDef raster index used by SelectRaster; when overviews are not included only
				// the first raster is taken.
				bool primary = rasterIndex == 0;
				if (!primary && !myIncludeOviewsFlag)
					continue;
				// Only the primary raster may be placed by the world file; overviews always use
				// their own GeoTransform, which is removed from the element before its XML is
				// copied below.
				double[] affine = ReadAffine(raster, primary ? myWorldParameters : null);
				long cols = StringUtility.ToLong(XmlUtility.GetNodeText(raster, RPDefDocument.RasterProperty.Cols, ""), 0);
				long rows = StringUtility.ToLong(XmlUtility.GetNodeText(raster, RPDefDocument.RasterProperty.Rows, ""), 0);
				if (affine == null)
				{
					status.Append((long)StatusID.InsufficientWorldParameters, "Neither a world file nor the raster gives its georeference.", "", sourceItem);
					return null;
				}
				// A source without a usable affine fails as a whole, even when only an overview
				// lacks one.
				if (!rpDefDoc.AddRaster() || !rpDefDoc.SetRasterXml(raster.OuterXml) || !rpDefDoc.SelectRaster(rasterIndex))
				{
					status.Append((long)StatusID.SelectRasterFailed, "The raster could not be added to the RPDef.", "", rpDefDoc.GetStatus());
					return null;
				}
				// Geometric mean of the two cell sizes: cell sizes 10 and 20 with no rotation give
				// sqrt(200), about 14.14.
				double pixelSize = Math.Sqrt(Math.Abs(affine[2] * affine[3] + affine[4] * affine[5]));
				rpDefDoc.SetProperty(RPDefDocument.RasterProperty.Source, sourceItem);
				rpDefDoc.SetProperty(RPDefDocument.RasterProperty.PixelSize, StringUtility.ToStringInEnglishLocale(pixelSize, "0"));
				IProcessChainDocument chain = ProcessChainDocument.CreateSimpleWarpAffine(affine[0], affine[1], affine[2], affine[3], affine[4], affine[5], WarpAffineProcessName, status);
				if (chain == null || !rpDefDoc.SetProcessChain(chain))
				{
					status.Append((long)StatusID.SetProcessChain, "The warp affine could not be set.", "", sourceItem);
					return null;
				}
				if (primary)
				{
					// The footprint and the document-level band, bit depth, pixel type and colour
					// space all come from the primary raster only.
					footprint = ComputeDefaultFootprint(chain, cols, rows, status);
					rpDefDoc.SelectDocument();
					foreach (string name in new string[] { RPDefDocument.RasterProperty.NBands, RPDefDocument.RasterProperty.BitDepth, RPDefDocument.RasterProperty.PixelType, RPDefDocument.RasterProperty.ColorSpace })
						rpDefDoc.SetProperty(name, XmlUtility.GetNodeText(raster, name, ""));
				}
				// Each added raster is entered into the pyramid map with its RPDef index, pixel
				// size and Id; the local item is destroyed once inserted.
				ItemAsLayer item = new ItemAsLayer();
				item.ItemId = rasterIndex;
				item.PixelSize = pixelSize;
				item.Name.Value = XmlUtility.GetNodeText(raster, RPDefDocument.RasterProperty.Id, "");
				myPyramidMap->Insert(&item);
				ItemAsLayer.Destroy(&item);
				rasterIndex++;
			}

			// Each level serves from its own pixel size up to the next coarser level's.
			for (int level = 0; level < myPyramidMap->Count; level++)
			{
				// In map order, with pixel sizes 10, 20 and 40: level 0 gets only a maximum of 20,
				// level 1 gets 20 to 40, level 2 gets only a minimum of 40.
				ItemAsLayer* item = myPyramidMap->GetAt(level);
				rpDefDoc.SelectRaster(item->ItemId);
				if (level > 0)
					rpDefDoc.SetProperty(RPDefDocument.RasterProperty.MinPixelSize, StringUtility.ToStringInEnglishLocale(item->PixelSize, "0"));
				if (level + 1 < myPyramidMap->Count)
					rpDefDoc.SetProperty(RPDefDocument.RasterProperty.MaxPixelSize, StringUtility.ToStringInEnglishLocale(myPyramidMap->GetAt(level + 1)->PixelSize, "0"));
			}
			// The first and last map entries give the document's low and high pixel sizes, 10 and
			// 40 in the example above.
			myLoPixelSize = myPyramidMap->GetAt(0)->PixelSize;
			myHiPixelSize = myPyramidMap->GetAt(myPyramidMap->Count - 1)->PixelSize;
			// The map is a shared field, so it is emptied here and at the start of each source.
			myPyramidMap->Clear();

			rpDefDoc.SelectDocument();
			rpDefDoc.SetProperty(RPDefDocument.GroupProperty.LoPixelSize, StringUtility.ToStringInEnglishLocale(myLoPixelSize, "0"));
			rpDefDoc.SetProperty(RPDefDocument.GroupProperty.HiPixelSize, StringUtility.ToStringInEnglishLocale(myHiPixelSize, "0"));
			if (footprint == null || footprint.Length == 0 || !rpDefDoc.SetFootprint(footprint))
			{
				status.Append((long)StatusID.NoFootprintPolygonObject, "The footprint could not be computed.", "", sourceItem);
				return null;
			}
			// The SRS is written only when a default SRS is configured; otherwise the RPDef
			// carries none.
			if (myDefaultSrs.Length > 0 && !rpDefDoc.SetProperty(RPDefDocument.GroupProperty.Srs, myDefaultSrs))
			{
				status.Append((long)StatusID.SetSrsFailed, "The SRS could not be set.", "", myDefaultSrs);
				return null;
			}
			return rpDefDoc.ToString();
		}

		/// <summary>
		/// The world file's parameters when there are some, else the raster's own GeoTransform
		/// (removed from the raster XML); null when neither places the raster.
		/// </summary>
		private static double[] ReadAffine(XmlElement raster, Array worldParameters)
		{
			XmlNode geoTransform = raster.SelectSingleNode("GeoTransform");
			// The GeoTransform is removed even when the world file wins, so the copied raster XML
			// never keeps it.
			if (geoTransform != null)
				raster.RemoveChild(geoTransform);
			if (worldParameters != null)
			{
				double[] world = (double[])worldParameters;
				// x size, y rotation, x rotation, y size (negative), x and y of the upper left pixel centre.
				return new double[] { world[4], world[5], world[0], -world[3], world[2], world[1] };
			}
			if (geoTransform == null)
				return null;
			double[] affine = new double[AffineNames.Length];
			// Each of the six values must be present and parsable; any NaN rejects the
			// GeoTransform.
			for (int i = 0; i < AffineNames.Length; i++)
				affine[i] = StringUtility.ToDoubleFromEnglishLocale(XmlUtility.GetNodeText(geoTransform, AffineNames[i], ""), double.NaN);
			return Array.IndexOf(affine, double.NaN) >= 0 ? null : affine;
		}
		#endregion
	}
}
