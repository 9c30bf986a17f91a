/*
 * Builds one raster product definition document for each Landsat 1G metadata file it is given. The
 * metadata file sets the document-level name, embedded metadata, projection text (read from a UTM
 * .prj file under the ArcGIS install folder) and a footprint polygon. Per-band rasters come from a
 * separate band generator that is obtained from a factory. Each band raster then gets a process
 * chain: stacking on the output-band-1 raster, and filtering, resampling and pansharpening on band
 * 8. A copy of the stacking raster is added as the multispectral raster. Init must run first, and
 * each GenerateRPDefs call re-reads the parameters into fields that the later steps share, as do
 * the shared status and the pixel-size range.
 */
using System;
using System.Collections;
using System.IO;
using System.Xml;

using ESRI.ImageServer.RPDefGenerator;
using ESRI.ImageServer.GeneralUtility;
using System.Reflection;
using Microsoft.Win32;

namespace ESRI.ImageServer.RPDefGenerator{


    /// <summary>
    /// The generator keeps per-call state in fields, so a single instance should not run
    /// GenerateRPDefs for two batches at the same time.
    /// </summary>
    [System.CLSCompliant(false)]
    public class Landsat1GRPDefGen : BasicRPDefGenerator
        {
            /// <summary>
            /// The style is chosen in GetLatestProperties from the service band count and the
            /// PansharpProc parameter, and it decides which rasters are enabled and whether a
            /// multispectral raster is added.
            /// </summary>
            internal enum RPDefStyle
            {
                MSOnly,
                PanOnly,
                Pansharpening
            }

            
            /// <summary>
            /// Codes are cast to long for the status Append calls; CantOpenMetFile is also used
            /// when a metadata file opens but its document cannot be built.
            /// </summary>
            internal enum StatusID
            {
                OK = 0,
                CantOpenMetFile = 45057,
                ProjNameEmpty = 45058,
                NoCoordSysFolder = 45059,
                CantAddProcess = 45060,
                ApplyRasterProcess = 45061,
                ZoneNumberEmpty = 45062,
                CantReadPrjFile = 45063,
                CantOpenSourceImage = 45064,

                FatalError = 45310,
                Undefined = 45311
            }

            /// <summary>
            /// This text is set on the band raster whose ID equals the OutputBand-1 value, which
            /// carries the StackBands process.
            /// </summary>
            private const string Desc_MultispectralItemDisabled = "Landsat 1G - Multispectral Raster (inactive, used only for Pan-sharpening)";
            
            /// <summary>
            /// This text is set on the copy of that raster, which gets the ID "MS" and is enabled.
            /// </summary>
            private const string Desc_MultispectralItemEnabled = "Landsat 1G - Multispectral Raster (active)";
            
            private const string Desc_HiResPanItem = "Landsat 1G - Hi. res. Raster";
            
            /// <summary>
            /// Formatted with the band ID from the metadata file, e.g. band 3 gives "Landsat 1G -
            /// Band 3 (auxiliary)".
            /// </summary>
            private const string Desc_BandRaster = "Landsat 1G - Band {0} (auxiliary)";

            private const string Val_MultispectralItemRasterId = "MS";
            
            /// <summary>
            /// A band raster whose ID equals this value, compared case-insensitively, is treated as
            /// the high-resolution raster that gets the filter and pansharpen processes.
            /// </summary>
            private const string Val_HiResolutionRasterId = "8";
            
            private ResourceUtility myResourceTable;

            /// <summary>
            /// Key/value tables parsed from the process and add-data parameter XML; they are
            /// rebuilt at the start of every GenerateRPDefs call.
            /// </summary>
            private Hashtable myProcessProperties;
            private Hashtable myAddDataProperties;
            private RPDefStyle myRPDefStyle;
            /// <summary>
            /// Taken from the service's InputNBands property, with 3 as the fallback; it sets the
            /// StackBands output count and the pansharpen band weights.
            /// </summary>
            private int myNumBandsInService;

            private string mySharpenMethod;

            /// <summary>
            /// The band generator is cached together with its name and is recreated only when the
            /// configured name changes, ignoring case.
            /// </summary>
            private string myBandRPDefGenName;
            private IRPDefGeneratorFactory myRPDefGenFactory;
            private IRPDefGenerator myBandRPDefGen;

            /// <summary>
            /// Raster ID of the band whose raster holds the StackBands chain and is cloned into the
            /// "MS" raster; defaults to "1".
            /// </summary>
            private string myOutputBand1Value;
            private const string Par_Process_OutputBand1 = "OutputBand-1";

            private const string Par_Process_DoPansharpening = "PansharpProc";
            
            private const string Par_Process_SharpenMethod = "SharpenMethod";
            private const string Val_Process_SharpenMethod_None = "None";
            
            private const string Val_Process_SharpenMethod_Sharpen = "Sharpen";
            private const string Val_Process_SharpenMethod_SharpenMore = "SharpenMore";
            
            private const string Name_Process_Stretching = "Stretching";
            
            private const string Name_Process_Pansharp = "Pansharpen";
            
            private const string Name_Process_StackBands = "StackBands";
            
            private const string Name_Process_ConvolutionFilter = "ConvolutionFilter";

            private const string Name_Process_Sampler2D = "Sampler2D";

            /// <summary>
            /// Add-data parameter naming the generator used for the individual band files;
            /// "Generic:Tiff" is used when it is absent.
            /// </summary>
            private const string Par_Add_RPDefGenForBand = "RPDefGenForBand";

            private const string Path_ArcGIS = @"SOFTWARE\ESRI\ArcGIS";
            
            private const string Key_InstallDir = "InstallDir";

            /// <summary>
            /// Running minimum and maximum pixel size of enabled rasters. They are reset for each
            /// document in UpdateRPDefDocument and written as the group LoPixelSize and
            /// HiPixelSize.
            /// </summary>
            private double myLoPixelSize;
            private double myHiPixelSize;

            /// <summary>
            /// Set by Init to the WGS 1984 UTM folder; GetMetFileSrs appends a zone-specific .prj
            /// file name to it.
            /// </summary>
            public string CoordSysFolder;

            public Landsat1GRPDefGen ()
            {
                // The table is only created here; Init loads it, and every status message lookup
                // depends on that load.
                myResourceTable = new ResourceUtility();
            }



            /// <summary>
            /// Fails if base initialization fails, if the status resources cannot load, or if the
            /// ArcGIS InstallDir registry value under LocalMachine comes back blank.
            /// </summary>
            public override bool Init(string rpDefGenName, string rpDefGenFilePath, string isDefFilePath)
            {
                if (!base.Init(rpDefGenName, rpDefGenFilePath, isDefFilePath))
                {
                    return false;
                }

                myStatus.Clear(GetType().ToString() + ".GenerateRPDefs");

                // load resources
                string resourceFile = "ESRI.ImageServer.RPDefGenerator" + ".StatusResource";

                if (!myResourceTable.Load(resourceFile, Assembly.GetExecutingAssembly()))
                {
                    myStatus.Append(myResourceTable.Status);
                    return false;
                }

                // check existence of coordinate system folder
                CoordSysFolder = SystemUtility.GetRegistryValue(RegistryHive.LocalMachine, Path_ArcGIS, Key_InstallDir, "");
                // Without an install directory no .prj path can be built, so initialization stops
                // here rather than failing later for every scene.
                if (CoordSysFolder.Trim().Equals(string.Empty))
                {
                    myStatus.Append((long)StatusID.NoCoordSysFolder, myResourceTable.GetValue("Landsat1G.NoCoordSysFolder"),
                                    "", myResourceTable.GetValue("Landsat1G.NoCoordSysFolder.Details"));
                    return false;
                }

                // e.g. C:\ArcGIS\Coordinate Systems\Projected Coordinate Systems\Utm\Wgs 1984\WGS 1984 UTM Zone 32N
                CoordSysFolder = System.IO.Path.Combine(CoordSysFolder, @"Coordinate Systems\Projected Coordinate Systems\Utm\Wgs 1984");

                return true;
            }

            /// <summary>
            /// Output entries line up by index with the input entries. A metadata file that cannot
            /// be opened or turned into a document yields a disabled entry carrying its status
            /// text, and the call still succeeds; false comes only from parameter loading failure
            /// or an exception.
            /// </summary>
            public override bool GenerateRPDefs(Array rasterSources)
            {
                try
                {
                    myStatus.Clear(GetType().ToString() + ".GenerateRPDefs");

                    // this step not really needed, but this is a more user-friendly place for it
                    if (!GetLatestProperties())
                    {
                        return false;
                    }

                    myGeneratedRPDefs = Array.CreateInstance(typeof(RPDefEntry), rasterSources.Length);

                    // These objects are reused across iterations; the child status is cleared at
                    // the top of each pass so that one entry's errors do not leak into the next.
                    IStatus metChildStatus = new Status();
                    XmlDocument rpDefDocXml = new XmlDocument();
                    MetFileReader metFileReader = new MetFileReader();
                    for (int i = 0; i <= rasterSources.Length - 1; i++)
                    {

                        // clear child status first
                        metChildStatus.Clear(GetType().ToString() + ".GenerateRPDefs");

                        RPDefEntry rasterSource = (RPDefEntry)rasterSources.GetValue(i);
                        RPDefEntry rpDefEntry = new RPDefEntry();

                        // The incoming SourceItem is taken as the metadata file path.
                        rpDefEntry.SourceItem = rasterSource.SourceItem.ToString();
                        rpDefEntry.Enabled = false;

                        
                        if (!metFileReader.Open((string)rpDefEntry.SourceItem))
                        {
                            rpDefEntry.Enabled = false;       // nothing to do w/this entry
                            metChildStatus.Append((long)StatusID.CantOpenMetFile, string.Format(myResourceTable.GetValue("Landsat1G.CantOpenMetFile"), rpDefEntry.SourceItem),
                                "", myResourceTable.GetValue("Landsat1G.CantOpenMetFile.Details"));
                            metChildStatus.Append(metFileReader.Status.ToString());
                            rpDefEntry.Status = metChildStatus.ToString();
                        }
                        else
                        {

                            // get properties specific to directory design and sensor
                            RPDefDocument rpDefDoc = new RPDefDocument();
                            // UpdateRPDefDocument clears myStatus before it starts, so after a
                            // failure myStatus holds only this scene's errors, which are then
                            // appended to the child status.
                            if (!UpdateRPDefDocument(ref rpDefDoc, ref metFileReader, ref myProcessProperties))
                            {
                      
                                rpDefEntry.Enabled = false;       // nothing to do w/this entry
                                // do not fail the whole generation, skip the bad entry and log it
                                metChildStatus.Prepend((long)StatusID.CantOpenMetFile, string.Format(myResourceTable.GetValue("Landsat1G.CantUpdateUsingMetFile"), metFileReader.MetFilePath),
                                    "", myResourceTable.GetValue("Landsat1G.CantUpdateUsingMetFile.Details"));

                                metChildStatus.Append(myStatus);
                                rpDefEntry.Status = metChildStatus.ToString();
                            }
                            else
                            {
                      
                                rpDefEntry.Enabled = true;
                                // Only a successful build is enabled and gets the serialized
                                // document XML.
                                rpDefEntry.RPDefXml = rpDefDoc.ToString();
                            }
                        }

                        myGeneratedRPDefs.SetValue(rpDefEntry, i);
                    }

                    return true;
                }
                    
                catch (Exception runtimeException)
                {
                    myStatus.Append((long)StatusID.FatalError, myResourceTable.GetValue("Landsat1G.FatalError"),
                                    "", runtimeException.ToString());
                    return false;
                }
            }

            /// <summary>
            /// Steps run in a fixed order: document-level properties, the pixel-range reset, one
            /// band entry per metadata band, band generation, a raster copy and process setup per
            /// band, the optional multispectral raster, and finally the group pixel range. Any
            /// failure returns false and leaves the reason in myStatus.
            /// </summary>
            private bool UpdateRPDefDocument(ref RPDefDocument rpDefDoc, ref MetFileReader metFileReader, ref Hashtable processProperties)
            {
                try
                {
                    myStatus.Clear(GetType().ToString() + ".UpdateRPDefDocument");

                    if (!UpdateDocumentLevelProperties(ref rpDefDoc, ref metFileReader, ref processProperties))
                    {
                        return false;
                    }
                   
                    // Starting values chosen so that the first Min or Max replaces them; if no
                    // raster updates them, these extremes are what gets written.
                    myLoPixelSize = System.Double.MaxValue;
                    myHiPixelSize = System.Double.MinValue;

                    ArrayList sourceItems = new ArrayList();
                    for (int i = 0; i <= metFileReader.BandIds.Length - 1; i++)
                    {
                        // Band file paths from the metadata may be relative, so they are resolved
                        // against the metadata file's own directory.
                        string bandFilePath = StringUtility.GetAbsolutePath(metFileReader.GetBandFilePath(i), System.IO.Path.GetDirectoryName(metFileReader.MetFilePath));
                        RPDefEntry bandEntry = new RPDefEntry();
                        bandEntry.SourceItem = bandFilePath;
                        bandEntry.Enabled = true;
                        sourceItems.Add(bandEntry);
                    }

                    // Band entries are built in BandIds order, and the loop below reads BandIds
                    // with the same index as the generated entries.
                    if (!myBandRPDefGen.GenerateRPDefs((Array)sourceItems.ToArray()))             
                    {
                        myStatus.Append(myBandRPDefGen.Status);
                        return false;
                    }

                    // Add band entries

                    for (int bandIndex = 0; bandIndex <= myBandRPDefGen.GeneratedRPDefs.Length - 1; bandIndex++)
                    {

                        RPDefEntry rpDefEntry = (RPDefEntry)myBandRPDefGen.GeneratedRPDefs.GetValue(bandIndex);
                        // Any band the band generator could not open fails the whole scene, not
                        // just that band.
                        if (!rpDefEntry.Enabled)
                        {
                            myStatus.Append((long)StatusID.CantOpenSourceImage, string.Format(myResourceTable.GetValue("Landsat1G.CantOpenSourceImage"),
                                                      rpDefEntry.SourceItem), "", myResourceTable.GetValue("Landsat1G.CantOpenSourceImage.Details"));
                            return false;
                        }

                        // copy the rasters generated for each band into this document
                        if (!RPDefDocument.CopyRasters(rpDefEntry.RPDefXml, rpDefDoc, true, myStatus))
                        {
                            return false;
                        }


                        //more properties unique to the raster level
                        string bandIdString = metFileReader.BandIds[bandIndex].ToString();
                        // The metadata band ID becomes the raster ID, which is how band "8" and
                        // the OutputBand-1 band are later recognised in ApplyRasterProcess.
                        rpDefDoc.SetProperty(RPDefDocument.RasterProperty.Id, bandIdString);
                        rpDefDoc.SetProperty(RPDefDocument.RasterProperty.Description, string.Format(Desc_BandRaster, metFileReader.BandIds[bandIndex]));
                        rpDefDoc.SetProperty(RPDefDocument.RasterProperty.Source, rpDefEntry.SourceItem);

                        // get properties specific to directory design and sensor
                        if (!ApplyRasterProcess(bandIdString, ref rpDefDoc, ref metFileReader, ref processProperties))
                        {
                            myStatus.Prepend((long)StatusID.ApplyRasterProcess, myResourceTable.GetValue("Landsat1G.ApplyRasterProcess"),
                                                      "", myResourceTable.GetValue("Landsat1G.ApplyRasterProcess.Details"));
                            return false;
                        }
                     }

                    // Set up multiband raster, if present
                     if (myRPDefStyle != RPDefStyle.PanOnly)
                     {
                        // The raster selected here already carries the StackBands chain, so
                        // cloning its XML gives the new raster the same stacking setup.
                        rpDefDoc.SelectRaster(myOutputBand1Value);

                        string rasterPixelSize = rpDefDoc.GetProperty(RPDefDocument.RasterProperty.PixelSize);

                        // Adding a raster and writing the saved XML into it duplicates the
                        // selected raster; the properties that follow then turn the copy into the
                        // enabled "MS" raster.
                        string rasterXmlString = rpDefDoc.GetRasterXml();
                        rpDefDoc.AddRaster();
                        rpDefDoc.SetRasterXml(rasterXmlString);

                        rpDefDoc.SetProperty(RPDefDocument.RasterProperty.Enabled, "True");
                        rpDefDoc.SetProperty(RPDefDocument.RasterProperty.Id, Val_MultispectralItemRasterId);
                        rpDefDoc.SetProperty(RPDefDocument.RasterProperty.Description, Desc_MultispectralItemEnabled);
                        // Group processing is skipped on the multispectral raster only in
                        // Pansharpening style.
                        rpDefDoc.SetProperty(RPDefDocument.RasterProperty.SkipGroupProcess, (myRPDefStyle == RPDefStyle.Pansharpening).ToString());

                        // Splits the display scale range. For example, with a multispectral size
                        // of 30 the MS raster gets a minimum of 30, and band 8 covers 0 to 30.
                        if (myRPDefStyle == RPDefStyle.Pansharpening)
                        {
                            rpDefDoc.SetProperty(RPDefDocument.RasterProperty.MinPixelSize, rasterPixelSize);
                            rpDefDoc.SelectRaster(Val_HiResolutionRasterId);
                            rpDefDoc.SetProperty(RPDefDocument.RasterProperty.MinPixelSize, "0.0");
                            rpDefDoc.SetProperty(RPDefDocument.RasterProperty.MaxPixelSize, rasterPixelSize);
                        }

                        // A size that cannot be parsed falls back to the current low value, which
                        // leaves the low bound unchanged.
                        double currentPixelSize = StringUtility.ToDouble(rasterPixelSize, myLoPixelSize);
                        myLoPixelSize = System.Math.Min(currentPixelSize, myLoPixelSize);
                        myHiPixelSize = System.Math.Max(currentPixelSize, myHiPixelSize);
                    }

                    //back to -document- level
                    rpDefDoc.SelectDocument();
                    rpDefDoc.SetProperty(RPDefDocument.GroupProperty.LoPixelSize, myLoPixelSize.ToString());
                    rpDefDoc.SetProperty(RPDefDocument.GroupProperty.HiPixelSize, myHiPixelSize.ToString());

                    return true;
                }
                catch (Exception runtimeException)
                {
                    myStatus.Append((long)StatusID.FatalError, myResourceTable.GetValue("Landsat1G.FatalError"),
                                    "", runtimeException.ToString());
                    return false;
                }
            }

            /// <summary>
            /// Returns the .prj file text for the scene's UTM zone, or an empty string after
            /// appending a status entry. MAP_PROJECTION is only checked for being non-empty; its
            /// value is not otherwise used.
            /// </summary>
            private string GetMetFileSrs(MetFileReader metFileReader)
            {
                   
                string prj;
                string ns;

                // check projection
                string mapProjection = XmlUtility.GetNodeText(metFileReader.XmlDom, "//METADATA_FILE/ORTHO_PRODUCT_METADATA/PROJECTION_PARAMETERS/MAP_PROJECTION", "");    
                if(mapProjection.Trim().Equals(string.Empty))
                {
                    myStatus.Append((long)StatusID.ProjNameEmpty , myResourceTable.GetValue("Landsat1G.ProjNameEmpty"), "", 
                                            myResourceTable.GetValue("Landsat1G.ProjNameEmpty.Details"));
                    return "";            
                }


                // check UTM zoneName
                
                string zoneNumberString = XmlUtility.GetNodeText(metFileReader.XmlDom, "//METADATA_FILE/ORTHO_PRODUCT_METADATA/UTM_PARAMETERS/ZONE_NUMBER", "");     
                
                if(zoneNumberString.Trim().Equals(string.Empty))
                {
                    myStatus.Append((long)StatusID.ZoneNumberEmpty, myResourceTable.GetValue("Landsat1G.ZoneNumberEmpty"), "", 
                                        myResourceTable.GetValue("Landsat1G.ZoneNumberEmpty.Details"));
                    return "";
                }



                // A zone that cannot be parsed becomes 0 and is treated as north.
                int zoneNumber = (int)StringUtility.ToLong(zoneNumberString, 0);
                // The sign picks the hemisphere, e.g. "32" gives "WGS 1984 UTM Zone 32N.prj" and
                // "-32" gives "WGS 1984 UTM Zone 32S.prj".
                if(zoneNumber >= 0)
                {
                    ns = "N";
                }
                else
                {
                    ns = "S"; 
                }

                // e.g. C:\ArcGIS\Coordinate Systems\Projected Coordinate Systems\Utm\Wgs 1984\WGS 1984 UTM Zone 32N
                prj = System.IO.Path.Combine(CoordSysFolder, string.Format("WGS 1984 UTM Zone {0}{1}.prj", System.Math.Abs(zoneNumber),  ns ));

                string prjString = "";
                // Any failure while reading, such as a missing file for that zone, is reported
                // with the full .prj path and ends with an empty result.
                try
                {
                    TextReader reader;
                    reader = new StreamReader(prj);
                    prjString = reader.ReadToEnd();
                    reader.Close();
                }

                catch(Exception)
                {
                    myStatus.Append((long)StatusID.CantReadPrjFile, string.Format(myResourceTable.GetValue("Landsat1G.CantReadPrjFile"), prj), "", 
                                        myResourceTable.GetValue("Landsat1G.CantReadPrjFile.Details"));
                    return "";
                }

                return prjString;
            }

            /// <summary>
            /// Builds a single-ring polygon from the scene corners in the order UL, UR, LR, LL.
            /// Each corner becomes x, y and a zero z, and a missing or unparsable coordinate
            /// becomes 0.
            /// </summary>
            public string GetMetFileFootprint(MetFileReader metFileReader)
            {
                // One ring whose coordinates start at offset 0 of the point array.
                Array polyRings = Array.CreateInstance(typeof(long), 1);
                polyRings.SetValue(0, 0);

                ArrayList points = new ArrayList(15);

                points.Add(StringUtility.ToDouble(XmlUtility.GetNodeText(metFileReader.XmlDom, "//METADATA_FILE/ORTHO_PRODUCT_METADATA/SCENE_UL_CORNER_MAPX", "0"), 0D));
                points.Add(StringUtility.ToDouble(XmlUtility.GetNodeText(metFileReader.XmlDom, "//METADATA_FILE/ORTHO_PRODUCT_METADATA/SCENE_UL_CORNER_MAPY", "0"), 0D));
                points.Add(0D);

                points.Add(StringUtility.ToDouble(XmlUtility.GetNodeText(metFileReader.XmlDom, "//METADATA_FILE/ORTHO_PRODUCT_METADATA/SCENE_UR_CORNER_MAPX", "0"), 0D));
                points.Add(StringUtility.ToDouble(XmlUtility.GetNodeText(metFileReader.XmlDom, "//METADATA_FILE/ORTHO_PRODUCT_METADATA/SCENE_UR_CORNER_MAPY", "0"), 0D));
                points.Add(0D);

                points.Add(StringUtility.ToDouble(XmlUtility.GetNodeText(metFileReader.XmlDom, "//METADATA_FILE/ORTHO_PRODUCT_METADATA/SCENE_LR_CORNER_MAPX", "0"), 0D));
                points.Add(StringUtility.ToDouble(XmlUtility.GetNodeText(metFileReader.XmlDom, "//METADATA_FILE/ORTHO_PRODUCT_METADATA/SCENE_LR_CORNER_MAPY", "0"), 0D));
                points.Add(0D);

                points.Add(StringUtility.ToDouble(XmlUtility.GetNodeText(metFileReader.XmlDom, "//METADATA_FILE/ORTHO_PRODUCT_METADATA/SCENE_LL_CORNER_MAPX", "0"), 0D));
                points.Add(StringUtility.ToDouble(XmlUtility.GetNodeText(metFileReader.XmlDom, "//METADATA_FILE/ORTHO_PRODUCT_METADATA/SCENE_LL_CORNER_MAPY", "0"), 0D));
                points.Add(0D);

                // close polyline
                points.Add(points[0]);
                points.Add(points[1]);
                points.Add(points[2]);

                return RPDefDocument.CreatePolygonGml(polyRings, (Array)points.ToArray(), "Footprint");
            }

            /// <summary>
            /// Parses both parameter XMLs into tables, picks or reuses the band generator, then
            /// derives the sharpen method, the band count, the OutputBand-1 ID and the style. It
            /// returns false if either table cannot be built or the generator cannot be created.
            /// </summary>
            private bool GetLatestProperties()
            {
                myAddDataProperties = XmlUtility.GetNodeValuesAsTable(myAddDataParameters, "//AddDataParameters", myStatus);

                if (myAddDataProperties == null)
                {
                    return false;
                }

                myProcessProperties = XmlUtility.GetNodeValuesAsTable(myProcessParameters, "//ProcessParameters", myStatus);

                if (myProcessProperties == null)
                {
                    return false;
                }

                string bandRPDefGenName;
                if (myAddDataProperties.Contains(Par_Add_RPDefGenForBand))
                {
                    bandRPDefGenName = myAddDataProperties[Par_Add_RPDefGenForBand].ToString().Trim();
                }
                else
                {
                    bandRPDefGenName = "Generic:Tiff";
                }

                // On the first call the cached name is null, and a null compares unequal to any
                // name, so the generator is always created once.
                if (string.Compare(myBandRPDefGenName, bandRPDefGenName, true) != 0)
                {
                    myBandRPDefGenName = bandRPDefGenName;

                    // The factory is created and initialized with the service definition path only
                    // once, then reused for later name changes.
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

                    //give all process parameters to the band rpdef generator
                    XmlDocument xmlDoc = new XmlDocument();
                    // Only the BandRPDefGenParameters subtree of the process parameters is handed
                    // to the band generator, and only when it is (re)created.
                    if (!XmlUtility.LoadXml(myProcessParameters, xmlDoc, myStatus))
                    {
                        return false;
                    }

                    myBandRPDefGen.ProcessParameters = XmlUtility.GetOuterXml(xmlDoc, "//BandRPDefGenParameters", myStatus);

                }

                // Pansharpening defaults to on when the parameter is absent.
                bool doPansharpening = StringUtility.ToBoolean(myProcessProperties[Par_Process_DoPansharpening], true);

                this.mySharpenMethod = StringUtility.ToString(myProcessProperties[Par_Process_SharpenMethod], Val_Process_SharpenMethod_None);

                myNumBandsInService = (int)StringUtility.ToLong(myISDefDocument.GetProperty(ISDefDocument.Property.InputNBands), 3);


                myOutputBand1Value = StringUtility.ToString(myProcessProperties[Par_Process_OutputBand1], "1");

                // For example: 1 band gives PanOnly; 4 bands with PansharpProc absent gives
                // Pansharpening; 4 bands with it false gives MSOnly; 0 or a negative count also
                // gives MSOnly.
                if (myNumBandsInService == 1)
                {
                    myRPDefStyle = RPDefStyle.PanOnly;
                }
                else if ((myNumBandsInService > 1) & doPansharpening)
                {
                    myRPDefStyle = RPDefStyle.Pansharpening;
                }
                else
                {
                    myRPDefStyle = RPDefStyle.MSOnly;
                }

                return true;
            }

            /// <summary>
            /// Sets the group name from the metadata file name without extension, embeds the
            /// metadata XML, and sets projection and footprint. Bit depth, band count and pixel
            /// type are copied from the service definition. A missing projection returns false,
            /// with the reason already logged by GetMetFileSrs.
            /// </summary>
            private bool UpdateDocumentLevelProperties(ref RPDefDocument rpDefDoc, ref MetFileReader metFileReader, ref Hashtable processProperties)
            {
                rpDefDoc.SetProperty(RPDefDocument.GroupProperty.Name, System.IO.Path.GetFileNameWithoutExtension(metFileReader.MetFilePath));
                rpDefDoc.SetProperty(RPDefDocument.GroupProperty.RPDefGeneratorName, "Landsat1G");
                rpDefDoc.SetPropertyXml(RPDefDocument.GroupProperty.Metadata, metFileReader.XmlDom.OuterXml);

                string prjString = GetMetFileSrs(metFileReader);
                if ((prjString == null) | prjString.Trim().Equals(string.Empty))
                {
                    return false;
                }
                rpDefDoc.SetProperty(RPDefDocument.GroupProperty.SrsPrj, prjString);

                if (!rpDefDoc.SetFootprint(GetMetFileFootprint(metFileReader)))
                {
                    return false;
                }

                rpDefDoc.SetProperty(RPDefDocument.GroupProperty.BitDepth, myISDefDocument.GetProperty(ISDefDocument.Property.InputBitDepth));

                rpDefDoc.SetProperty(RPDefDocument.GroupProperty.NBands, myISDefDocument.GetProperty(ISDefDocument.Property.InputNBands));

                rpDefDoc.SetProperty(RPDefDocument.GroupProperty.PixelType, myISDefDocument.GetProperty(ISDefDocument.Property.InputPixelType));

                return true;
            }

            /// <summary>
            /// Adds a named process to the chain and logs CantAddProcess with that name on failure.
            /// ApplyRasterProcess sets properties right after each add, relying on them reaching
            /// the process just added.
            /// </summary>
            private bool AddProcessToDocument(ref IProcessChainDocument pChainDoc, string processName, ref IStatus status)
            {
                if (!pChainDoc.AddProcess(processName))
                {
                    status.Append((long)StatusID.CantAddProcess, string.Format(myResourceTable.GetValue("Landsat1G.CantAddProcess"), processName), "",
                                        myResourceTable.GetValue("Landsat1G.CantAddProcess.Details"));
                    return false;
                }
                return true;
            }

            /// <summary>
            /// Every band raster starts disabled with group processing skipped. Band 8 gets a
            /// ConvolutionFilter, the OutputBand-1 band gets StackBands, and band 8 (when it is not
            /// OutputBand-1) then gets Sampler2D and Pansharpen, in that order.
            /// </summary>
            private bool ApplyRasterProcess(string rasterID, ref RPDefDocument rpDefDoc, ref MetFileReader metFileReader, ref Hashtable processProperties)
            {
                // disable raster by default
                rpDefDoc.SetProperty(RPDefDocument.RasterProperty.Enabled, bool.FalseString);

                // disable group process by default
                rpDefDoc.SetProperty(RPDefDocument.RasterProperty.SkipGroupProcess, bool.TrueString);

                IProcessChainDocument pChainDoc = rpDefDoc.GetProcessChain();

                if (string.Compare(rasterID, Val_HiResolutionRasterId, true) == 0)
                {
                    rpDefDoc.SetProperty(RPDefDocument.RasterProperty.Description, Desc_HiResPanItem);
                    rpDefDoc.SetProperty(RPDefDocument.RasterProperty.SkipGroupProcess, bool.FalseString);
                    if (!AddProcessToDocument(ref pChainDoc, Name_Process_ConvolutionFilter, ref myStatus))
                    {
                        return false;
                    }

                    // A method other than None is passed as the kernel name; with None, the filter
                    // stays in the chain but is disabled.
                    if (string.Compare(mySharpenMethod, Val_Process_SharpenMethod_None, true) != 0)
                    {
                        pChainDoc.SetProcessProperty("KernelName", mySharpenMethod);
                    }
                    else
                    {
                        pChainDoc.SetProcessProperty("Enabled", bool.FalseString);
                    }

                }

                // If OutputBand-1 is itself "8", this branch wins and the Sampler2D and Pansharpen
                // setup below is skipped for that raster.
                if (string.Compare(rasterID, myOutputBand1Value, true) == 0)
                {
                    rpDefDoc.SetProperty(RPDefDocument.RasterProperty.Description, Desc_MultispectralItemDisabled);
                    if (!AddProcessToDocument(ref pChainDoc, Name_Process_StackBands, ref myStatus))
                    {
                        return false;
                    }

                    pChainDoc.SetProcessProperty("OutputNBands", myNumBandsInService.ToString());

                    // now all output bands
                    for (int i = 1; i <= myNumBandsInService; i++)
                    {
                        // Maps output band i to the raster ID in OutputBand-i, e.g. 3 bands read
                        // OutputBand-1 to OutputBand-3; a missing value becomes an empty string.
                        pChainDoc.SetProcessProperty(string.Format("RasterID-{0}", i), StringUtility.ToString(myProcessProperties[string.Format("OutputBand-{0}", i)], ""));
                    }


                }
                else if (string.Compare(rasterID, Val_HiResolutionRasterId, true) == 0 )
                {
                    if (!AddProcessToDocument(ref pChainDoc, Name_Process_Sampler2D, ref myStatus))
                    {
                        return false;
                    }

                    if (!AddProcessToDocument(ref pChainDoc, Name_Process_Pansharp, ref myStatus))
                    {
                        return false;
                    }

                    // Pansharpen is added in every style but enabled only for Pansharpening, and
                    // it takes the OutputBand-1 band ID as its multispectral image.
                    pChainDoc.SetProcessProperty("Enabled", (myRPDefStyle == RPDefStyle.Pansharpening).ToString());

                    pChainDoc.SetProcessProperty("OutputNBands", myNumBandsInService.ToString());
                    pChainDoc.SetProcessProperty("MSImageID", myOutputBand1Value);



                    // constant band weighting
                    double bandWeightPerBand = 1 / (double)myNumBandsInService;
                    for (int i = 1; i <= myNumBandsInService; i++)
                    {
                        // set weights for all bands
                        pChainDoc.SetProcessProperty("BandWeight-" + i, string.Format("{0:F3}",  bandWeightPerBand));
                    }


                    // The band 8 raster is enabled for PanOnly and Pansharpening, and it skips
                    // group processing only in MSOnly.
                    rpDefDoc.SetProperty(RPDefDocument.RasterProperty.Enabled, (myRPDefStyle != RPDefStyle.MSOnly).ToString());
                    rpDefDoc.SetProperty(RPDefDocument.RasterProperty.SkipGroupProcess, (myRPDefStyle == RPDefStyle.MSOnly).ToString());

                }

                // The edited chain must be written back, or the processes added above do not reach
                // the document.
                rpDefDoc.SetProcessChain(pChainDoc);


                // track the pixel size range of enabled rasters
                if (StringUtility.ToBoolean(rpDefDoc.GetProperty(RPDefDocument.RasterProperty.Enabled), false))
                {
                    double currentPixelSize = StringUtility.ToDouble(rpDefDoc.GetProperty(RPDefDocument.RasterProperty.PixelSize), 0);
                    myLoPixelSize = Math.Min(myLoPixelSize, currentPixelSize);
                    myHiPixelSize = Math.Max(myHiPixelSize, currentPixelSize);
                }

                return true;
            }
        }


}
