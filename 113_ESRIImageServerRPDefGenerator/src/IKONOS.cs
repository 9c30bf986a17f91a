/*
 * Turns satellite image metadata files into raster product definition (RPDef) XML, one entry per
 * input. GenerateRPDefs calls GenerateRPDefxml for each entry. That method reads the metadata into
 * a table, splits the component image names, loads a per-band generator through a factory, runs it
 * over the components, and then hands off to the PAN, Prepansharpened or MS builder chosen by the
 * ServiceType parameter. Each builder adds rasters to one RPDefDocument. It fills the shared
 * myRasterItemStruct through Fill* helpers that store XML process fragments, then FillRasterXml
 * writes that struct into the selected raster. Because myRasterItemStruct, myComponentFiles,
 * myBandRPDefGen and the table fields are shared between methods, the helpers must run in the
 * order the builders call them. Orthorectification fragments come from an RPC text file or from
 * NITF metadata written into the RationalDom template.
 */
using System;
using System.Collections;
using System.IO;
using System.Xml;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using ESRI.ImageServer.GeneralUtility;

namespace ESRI.ImageServer.RPDefGenerator
{
	/// <summary>
	/// Per-call results are kept in instance fields rather than passed between methods, so one
	/// instance works on one metadata file at a time.
	/// </summary>
	[CLSCompliant(false)]
	public class IKONOS: BasicRPDefGenerator
	{
	
		#region "Constructor"
			public IKONOS()
			{
				// Creates the helpers used by every later call: the working structs, the metadata
				// reader, the RPC template document, the resource table for messages and the
				// per-entry status.
				myProcessParameterStruct = new Structures.myProcessParameters();
				myRasterItemStruct = new Structures.myRasterItem();
				myMetaDataReader = new MetaDataReader();
				RationalDom = new XmlDocument();
				// With no resolver, loading the RPC template cannot pull in external DTDs or
				// entities.
				RationalDom.XmlResolver = null;
				myResourceTable = new ESRI.ImageServer.GeneralUtility.ResourceUtility();
				myRPDefEntryStatus = new ESRI.ImageServer.GeneralUtility.Status();
			}
		#endregion

		#region "Defines"
			/// <summary>
			/// Numeric codes passed, cast to long, to the per-entry status together with a message
			/// from the resource table.
			/// </summary>
			internal enum StatusID : int
			{
				OK = 0,
				CantOpenMetFile = 50433,
				NoComponentsFound = 50434,
				RGBImageNotFound = 50435,
				ProjNameEmpty = 50436,
				NoCoordSysFolder = 50437,
				CantAddProcess = 50438,
				ApplyRasterProcess = 50439,
				ZoneNumberEmpty = 50440,
				CantReadPrjFile = 50441,
				CantOpenSourceImage = 806928,
				FatalError = 50686,
				Undefined = 50687,
			}
		#endregion

		#region "Constant"
			/// <summary>
			/// Holds the nested value types used as scratch records while an RPDef is being built.
			/// </summary>
			private struct Structures
			{
				/// <summary>
				/// Filled by FillInternalStructures from the process-parameters XML: ElivationType
				/// comes from the DemSource element and DemFile from DemSelection.
				/// </summary>
				public struct myProcessParameters
				{
					public string ServiceType;
					public bool OrthoRectify;
					public string ElivationType;
					public string DemFile;
					public string SharpenPan;
				}
				/// <summary>
				/// One raster's settings as strings and XML fragments. FillRasterXml copies them
				/// into the raster XML. A null fragment leaves the matching part of the template
				/// unchanged, and an empty or blank one is skipped.
				/// </summary>
				public struct myRasterItem
				{
					public string Id;
					public string Source;
					public string Pixelsize;
					public string MinPixelSize;
					public string MaxPixelSize;
					public string ProcessChainXml;
					public string ConvolutionFilterXml;
					public string FormatInfoXml;
					public string Description;
					public string Enabled;
					public string StackBands;
					public string ExtractBands;
					public string Sampler2d;
					public string Pansharpen;
					public string FormatName;
					public string SkipGroupProcess;
					public string OrthoProcess;
				}
				#region "FootPrint and Corner points"
					//UL=0,UR=1,LL=2,LR=3
					public static ArrayList FootPrintvertices = new ArrayList();
				#endregion
			}
		#endregion

		#region "MyMethods"
			/// <summary>
			/// Read by the builders and the Fill* helpers, so it has to be filled before
			/// ServiceType is dispatched.
			/// </summary>
			private Structures.myProcessParameters myProcessParameterStruct;
			/// <summary>
			/// The helpers write their fragments into this field, not into their document argument.
			/// A builder resets it, sets the Id and other fields, calls the helpers, and then
			/// passes it by value to FillRasterXml. That copy is taken at the call, so every helper
			/// has to run before it.
			/// </summary>
			private Structures.myRasterItem myRasterItemStruct;
			private MetaDataReader myMetaDataReader;
			/// <summary>
			/// Element name to value table built from the ProcessParameters node. Band weights,
			/// band names and the pansharpen switch are read from it.
			/// </summary>
			private Hashtable myProcessProperties;
			private Hashtable myAddDataProperties;
			/// <summary>
			/// Key into myProcessProperties that decides whether MS services add a pansharpened PAN
			/// raster.
			/// </summary>
			private const string Par_Process_DoPansharpening = "PansharpProc";
			private const string Prop_Process_OutputNBits = "OutputNBits";
			private const string Name_Process_Stretching = "Stretching";
			private const string Name_Process_Ortho = "Ortho";
			/// <summary>
			/// GML footprint built from the metadata vertices. It is empty when fewer than eight
			/// vertex values were read, and it is used when orthorectifying and a component has no
			/// vertices of its own.
			/// </summary>
			private string myFootPrintxmlFromMetadata;
			/// <summary>
			/// Factory names for the per-band generators. NITF metadata selects the Nitf name and
			/// everything else the Tiff name. DEM files ending in .FLT or .ISREF select the
			/// BinaryFlt or ImageService generator.
			/// </summary>
			private const string TiffRpDenGenNameConst = "Generic:Tiff";
			private const string NitfRpDenGenNameConst = "Generic:Nitf";
			private const string FltRpDenGenNameConst = "BinaryFlt";
			private const string ImageServiceRpDenGenNameConst = "ImageService";
			/// <summary>
			/// Fixed geographic coordinate system text written as the group SrsPrj and into the SRS
			/// node of the ortho transform whenever orthorectification is on.
			/// </summary>
			private const string CSRS_FIXED_ = "GEOGCS[\"GCS_WGS_1984\",DATUM[\"D_WGS_1984\",SPHEROID[\"WGS_1984\",6378137,298.257223563]],PRIMEM[\"Greenwich\",0],UNIT[\"Degree\",0.017453292519943295]]";
			/// <summary>
			/// Name of the generator currently in myBandRPDefGen. LoadRPDefGenerator compares
			/// against it to avoid rebuilding the same generator.
			/// </summary>
			private string myBandRPDefGenName;
			private IRPDefGeneratorFactory myRPDefGenFactory;
			private IRPDefGenerator myBandRPDefGen;
			/// <summary>
			/// Output band count taken from the service definition. It is written into the
			/// OutputNBands of stack, extract and pansharpen fragments.
			/// </summary>
			private int myNumBandsInService;
			private bool MydoPansharpenFlag;
			private const string CPAN_ID_ = "Pan";
			private const string CDEM_ID_ = "DEM";
			/// <summary>
			/// Key/value table of the current metadata file. UpdateMetadata can change it when the
			/// product id in the file names differs from the table's Product Image ID.
			/// </summary>
			private Hashtable myCurrentMetaDataTable;
			/// <summary>
			/// Component image file names from the metadata, split on single spaces. The builders
			/// use the same index into this array and into the band generator's GeneratedRPDefs.
			/// </summary>
			private string[] myComponentFiles;
			/// <summary>
			/// Path of the Rational.XADef template. It is set at the start of each GenerateRPDefs
			/// call and used both as the XADef of RPC2SDef and as the source of RationalDom.
			/// </summary>
			protected string szRPCPath;
			/// <summary>
			/// RPC template that Generate fills through ProcWriteValues. The XML overload of
			/// FillOrthoProcess reloads it before each use, so values from an earlier raster do not
			/// persist.
			/// </summary>
			private XmlDocument RationalDom;
			private ESRI.ImageServer.GeneralUtility.ResourceUtility myResourceTable;
			private ESRI.ImageServer.GeneralUtility.Status myRPDefEntryStatus;
		#endregion

		#region "Functions"
			#region "Class"
				#region "Public"
					/// <summary>
					/// Initializes the specified object
					/// </summary>
					/// <param name="rpDefGenName"></param>
					/// <param name="rpDefGenFilePath"></param>
					/// <param name="isDefFilePath"></param>
					/// <returns></returns>
					/// <remarks></remarks>
					public override bool Init(string rpDefGenName, string rpDefGenFilePath, string isDefFilePath)
					{
					   // The base initialisation must succeed first, since the inherited parameter
					   // strings and the service definition used later come from it.
					   try
					   {
						  if (!base.Init(rpDefGenName, rpDefGenFilePath, isDefFilePath))
						  {
							 return false;
						  }
						  myStatus.Clear(this.GetType().ToString() + "GenerateRPDefs");
						  string resFile = "ESRI.ImageServer.RPDefGenerator.StatusResource";
						  // Loads the message resources from this assembly. Status messages later
						  // look up keys such as "IKONOS.CantOpenMetFile" in this table.
						  if (!myResourceTable.Load(resFile, System.Reflection.Assembly.GetExecutingAssembly()))
						  {
							 myStatus.Append(myResourceTable.Status);
							 return false;
						  }

						  return true;
					   }
					   catch (Exception ex)
					   {
						  // Any exception returns false without adding to the status.
						  return false;
					   }
					}
					/// <summary>
					/// Generates raster product definitions. Each RPDef is an XML document created according to a raster product definition schema.
					/// </summary>
					/// <param name="rasterSources">A list of RPDefEntry items.</param>
					/// <returns> </returns>
					/// <remarks></remarks>
					public override bool GenerateRPDefs(Array rasterSources)
					{
					   try
					   {
						  // count is the last index. An empty input gives -1, the loop does not
						  // run, and the result is an empty array.
						  int count= rasterSources.Length-1;
						  int i;
						  // Recomputed on every call from the application data folder, so both
						  // ortho paths read the template from the same location.
						  szRPCPath = System.IO.Path.Combine(SystemUtility.GetSpecialFolderPath(SystemUtility.SpecialFolderPath.ESRIApplicationData), "Rational.XADef");
						  // The output has the same length as the input. A slot whose generation
						  // fails, or whose entry comes back null, stays null.
						  myGeneratedRPDefs= Array.CreateInstance(typeof(RPDefEntry), rasterSources.Length);
						  for (i = 0; i <= count; i++)
						  {
							 // Each entry starts with an empty status, so the Status string stored
							 // on it holds only that entry's messages.
							 myRPDefEntryStatus.Clear();
							 string szRPDefXml = "";
							 RPDefEntry rpDefEntry= (RPDefEntry)rasterSources.GetValue(i);
							 // The path is upper-cased before use, so component and raster source
							 // paths built from its directory are upper-case too.
							 string metadataFile = rpDefEntry.SourceItem.ToUpper();
							 // Starts enabled so that GenerateRPDefxml can switch it off when the
							 // band generator rejects a component.
							 rpDefEntry.Enabled = true;
							 // A fresh raster struct stops fragments from the previous entry from
							 // reaching this one.
							 myRasterItemStruct = new Structures.myRasterItem();
							 bool generateRPDefxmlRetVal = GenerateRPDefxml(metadataFile, ref szRPDefXml, ref rpDefEntry);
							 // A false result leaves this slot null, and nothing about the failure
							 // is copied onto the entry.
							 if (generateRPDefxmlRetVal && !((rpDefEntry == null)))
							 {
                                // An empty or whitespace-only XML, or an entry that generation
                                // disabled, counts as disabled even though generation reported success.
                                if (szRPDefXml.Trim() != "" && rpDefEntry.Enabled)
                                {
                                    rpDefEntry.Enabled = true;
                                }
                                else
                                {
                                    rpDefEntry.Enabled = false;
                                }
								// The XML is stored even when the entry has been disabled.
								rpDefEntry.RPDefXml = szRPDefXml;
								rpDefEntry.Status = myRPDefEntryStatus.ToString();
								myGeneratedRPDefs.SetValue(rpDefEntry, i);
							 }
						  }
						  // Returns true even when every entry failed. Per-entry results are found
						  // in the output array and the entry statuses.
						  return true;
					   }
					   catch (Exception ex)
					   {
						  // An exception stops the remaining entries. The output array keeps only
						  // the entries finished before it.
						  return false;

					   }
					}

					#region "Class properties"

						/// <summary>
						/// Gets Generated RPDefs.
						/// </summary>
						/// <value></value>
						/// <remarks></remarks>
						public override Array GeneratedRPDefs
						{
							get
							{
								return myGeneratedRPDefs;
							}
						}
					#endregion
				#endregion
				#region "Protected"
					/// <summary>
					/// Generates the RPDefXML for the specified metadata file.
					/// </summary>
					/// <param name="metadataFile"></param>
					/// <param name="returnRPDefXml"></param>
					/// <returns></returns>
					/// <remarks></remarks>
					[CLSCompliant(false)]
					protected bool GenerateRPDefxml(string metadataFile, ref string returnRPDefXml, ref RPDefEntry currentRPDefEntry)
					{
					   try
					   {
						  // Resets the per-entry status under this method's context name before
						  // any message is added.
						  myRPDefEntryStatus.Clear(this.GetType().ToString() + ".GenerateRPDefxml");
						  System.IO.FileInfo metadataFileInfo = null;
						  try
						  {
							 // The FileInfo constructor throws on a malformed path. That case and
							 // a missing file both return false without a status message.
							 metadataFileInfo = new System.IO.FileInfo(metadataFile);
						  }
						  catch (Exception ex)
						  {

							 return false;
						  }
						  if (!metadataFileInfo.Exists)
						  {

							 return false;
						  }

						  // Replaces the footprint vertex list with an empty one before the
						  // metadata is read, so only vertices gathered for this file reach
						  // GetMetFileFootprint later in this method.
						  global::ESRI.ImageServer.RPDefGenerator.Structures.FootPrintvertices = new ArrayList();
						  // Returns null when the file cannot be read. That case is reported as
						  // CantOpenMetFile with the file path formatted into the message.
						  myCurrentMetaDataTable = myMetaDataReader.ReadMetaDataFile(metadataFile);

						  if (myCurrentMetaDataTable == null)
						  {
							 myRPDefEntryStatus.Append((long)StatusID.CantOpenMetFile, string.Format(myResourceTable.GetValue("IKONOS.CantOpenMetFile"), metadataFile), "", "");
							 return false;
						  }

						  // Component names are preferred to tile names. The value is split on
						  // single spaces, so "a.tif b.tif" gives two names, and two spaces in a
						  // row give an empty name between them.
						  if (!((myCurrentMetaDataTable["Component File Name"] == null)))
						  {
							 myComponentFiles = Strings.Split(Conversions.ToString(myCurrentMetaDataTable["Component File Name"]), " ", -1, CompareMethod.Binary);
						  }
						  else
						  {
							 if (!((myCurrentMetaDataTable["Tile File Name"] == null)))
							 {
								myComponentFiles = Strings.Split(Conversions.ToString(myCurrentMetaDataTable["Tile File Name"]), " ", -1, CompareMethod.Binary);
							 }
							 else
							 {
								myRPDefEntryStatus.Append((long)StatusID.NoComponentsFound, string.Format(myResourceTable.GetValue("IKONOS.NoComponentsFound"), metadataFile), "", "");
								return false;
							 }
						  }
						  // The product id is the fourth underscore-separated part of the first
						  // component name. For "a_b_c_0012345.tif" it is "0012345.tif", and
						  // substrMatch below becomes "001". Fewer than four parts, or fewer than
						  // three characters in that part, throws and is reported as FatalError.
						  string myfirstComponent = myComponentFiles[0];
						  string[] myFirstProdID = Strings.Split(myfirstComponent, "_", -1, CompareMethod.Binary);
						  string myProdID = myFirstProdID[3];

						  // The reader is passed by reference to UpdateMetadata, which can advance
						  // it while processing a line.
						  System.IO.StreamReader ff = new System.IO.StreamReader(metadataFile);
						  string substrMatch = myProdID.Substring(0, 3);
						  substrMatch.Trim();
						  string masterPID = Conversions.ToString(myCurrentMetaDataTable["Product Image ID"]);
						  masterPID.Trim();
						  // string.Compare is case-sensitive here. Only when the three-character
						  // prefix differs from Product Image ID is the whole file rescanned line
						  // by line so the table can be updated for that product.
						  if (string.Compare(substrMatch, masterPID) != 0)
						  {
							 string singleLine;
							 do
							 {
								// UpdateMetadata is called once more with the null that ends the
								// file before the loop condition stops.
								singleLine = ff.ReadLine();

								myMetaDataReader.UpdateMetadata(singleLine, substrMatch, ref myCurrentMetaDataTable, ref ff);
							 } while (singleLine != null);
						  }

						  // The NITF test is case-insensitive, so "nitf" also selects the Nitf
						  // generator. A missing File Format selects the Tiff generator.
						  string rpDefGenName = TiffRpDenGenNameConst;
						  if (myCurrentMetaDataTable["File Format"]!= null && string.Compare(myCurrentMetaDataTable["File Format"].ToString().ToUpper(),"NITF",false) == 0)
						  {
							 rpDefGenName = NitfRpDenGenNameConst;
						  }
						  // Also rebuilds the property tables and sets the band count and
						  // pansharpen flag read by the builders, so it must run before
						  // FillSourceRPDefDocument and the builders.
						  LoadRPDefGenerator(rpDefGenName, false);
						  if (myComponentFiles.Length == 0)
						  {

							 myRPDefEntryStatus.Append((long)StatusID.NoComponentsFound, string.Format(myResourceTable.GetValue("IKONOS.NoComponentsFound"), metadataFile), "", "");
							 return false;
						  }

						  RPDefDocument theRPDefDocuement = new RPDefDocument();
						  // Fills myProcessParameterStruct. ServiceType, OrthoRectify,
						  // ElivationType, DemFile and SharpenPan are all read after this point.
						  if (!FillInternalStructures())
						  {
							 return false;
						  }

						  RPDefDocument objRPDefDoc = new RPDefDocument();

						  // A rejected component disables the entry, but building continues so an
						  // RPDef is still produced. GenerateRPDefs then keeps the entry disabled
						  // because it checks Enabled.
						  if (!FillSourceRPDefDocument(myComponentFiles, ref myProcessProperties))
						  {
							 currentRPDefEntry.Enabled = false;
						  }
						  // Built after the band generator has run, from whatever vertices are in
						  // the shared list at this point.
						  myFootPrintxmlFromMetadata = GetMetFileFootprint(global::ESRI.ImageServer.RPDefGenerator.Structures.FootPrintvertices);
						  //set rasterdef wide process
						  IProcessChainDocument myProcessChain = objRPDefDoc.GetProcessChain();
						  if (!((myProcessChain == null)))
						  {
							 if (myProcessChain.AddProcess(Name_Process_Stretching))
							 {
								myProcessChain.SetProcessProperty(Prop_Process_OutputNBits, myISDefDocument.GetProperty(ISDefDocument.Property.InputBitDepth));
							 }
							 objRPDefDoc.SetProcessChain(myProcessChain);
						  }

						  // Matching ignores case and surrounding blanks. Any other ServiceType
						  // leaves returnRPDefXml empty, which GenerateRPDefs treats as a disabled
						  // entry. A builder that fails before assigning returnRPDefXml has the
						  // same effect, since its result is not checked here.
						  if (string.Compare(myProcessParameterStruct.ServiceType.Trim().ToUpper(), "PAN",false) == 0)
						  {
							 ProcessPANService(ref objRPDefDoc, metadataFile, ref returnRPDefXml);
						  }
						  else if (string.Compare(myProcessParameterStruct.ServiceType.Trim().ToUpper(), "Prepansharpened".ToUpper(), false) == 0)
						  {
							 ProcessPrepansharpenedService(ref objRPDefDoc, metadataFile, ref returnRPDefXml);
						  }
						  else if (string.Compare(myProcessParameterStruct.ServiceType.Trim().ToUpper(), "MS",false) == 0)
						  {
							 ProcessMSService(ref objRPDefDoc, metadataFile, ref returnRPDefXml);
						  }

						  return true;
					   }
					   catch (Exception ex)
					   {
						  // Any exception in the steps above is recorded as FatalError with the
						  // exception message.
						  myRPDefEntryStatus.Append((long)StatusID.FatalError, ex.Message.ToString(), "", "");
						  return false;
					   }
					}
				#endregion
				#region "Private"
					/// <summary>
					/// Fills the raster XML.
					/// </summary>
					/// <param name="RPDefDocuement">The RPDef document.</param>
					/// <param name="RasterItemStruct">The raster item struct.</param>
					/// <returns></returns>
					/// <remarks></remarks>
					private bool FillRasterXml(ref RPDefDocument RPDefDocuement, Structures.myRasterItem RasterItemStruct)
					{
					   try
					   {
						  RPDefEntry currRPDefEntry = null;
						  RPDefEntry demRPDefEntry = null;
						  Array mySourceRasterItems;
						  XmlDocument xmlRasterDoc = new XmlDocument();
						  XmlDocument localDom;
						  string demMetaDataFile;

						  // Parses the XML of the raster currently selected in the document. The
						  // builders select the newly added raster just before calling this.
						  if (!XmlUtility.LoadXml(RPDefDocuement.GetRasterXml(), xmlRasterDoc, myStatus))
						  {

							 return false;
						  }
						  //Validate XML
						  bool blnSuccsess = true;
						  // All nine elements checked here must exist in the template. If any is
						  // missing the method returns false without a status message and the
						  // document is unchanged.
						  if (xmlRasterDoc.SelectSingleNode("//Id") == null)
						  {
							 blnSuccsess = false;
						  }
						  if (xmlRasterDoc.SelectSingleNode("//Source") == null)
						  {
							 blnSuccsess = false;
						  }
						  if (xmlRasterDoc.SelectSingleNode("//PixelSize") == null)
						  {
							 blnSuccsess = false;
						  }
						  if (xmlRasterDoc.SelectSingleNode("//MinPixelSize") == null)
						  {
							 blnSuccsess = false;
						  }
						  if (xmlRasterDoc.SelectSingleNode("//MaxPixelSize") == null)
						  {
							 blnSuccsess = false;
						  }
						  if (xmlRasterDoc.SelectSingleNode("//ProcessChain") == null)
						  {
							 blnSuccsess = false;
						  }
						  if (xmlRasterDoc.SelectSingleNode("//FormatInfo") == null)
						  {
							 blnSuccsess = false;
						  }
						  if (xmlRasterDoc.SelectSingleNode("//Description") == null)
						  {
							 blnSuccsess = false;
						  }
						  if (xmlRasterDoc.SelectSingleNode("//Enabled") == null)
						  {
							 blnSuccsess = false;
						  }
						  if (!blnSuccsess)
						  {
							 return false;
						  }
						  // Id, Source and the three pixel sizes always replace the template text.
						  // SkipGroupProcess is written only if the template has that element.
						  xmlRasterDoc.SelectSingleNode("//Id").InnerText = RasterItemStruct.Id;
						  xmlRasterDoc.SelectSingleNode("//Source").InnerText = RasterItemStruct.Source;
						  xmlRasterDoc.SelectSingleNode("//PixelSize").InnerText = RasterItemStruct.Pixelsize;
						  xmlRasterDoc.SelectSingleNode("//MinPixelSize").InnerText = RasterItemStruct.MinPixelSize;
						  xmlRasterDoc.SelectSingleNode("//MaxPixelSize").InnerText = RasterItemStruct.MaxPixelSize;
						  if (!((xmlRasterDoc.SelectSingleNode("//SkipGroupProcess") == null)))
						  {
							 xmlRasterDoc.SelectSingleNode("//SkipGroupProcess").InnerText = RasterItemStruct.SkipGroupProcess;
						  }
						  // A non-null chain from the source RPDef replaces the template chain's
						  // contents entirely. The fragments below are then appended after it.
						  if (!((RasterItemStruct.ProcessChainXml == null)))
						  {
							 xmlRasterDoc.SelectSingleNode("//ProcessChain").InnerXml = RasterItemStruct.ProcessChainXml;
						  }
						  // Processes are appended in a fixed order: convolution filter, ortho,
						  // stack bands, extract bands, sampler, pansharpen. The order in the
						  // chain follows this order. Each fragment is wrapped in a new Process
						  // element.
						  if (!((RasterItemStruct.ConvolutionFilterXml == null)) && string.Compare(RasterItemStruct.ConvolutionFilterXml.Trim(), "",false) != 0)
						  {
							 XmlNode processNode = xmlRasterDoc.CreateElement("Process");
							 processNode.InnerXml = RasterItemStruct.ConvolutionFilterXml;
							 xmlRasterDoc.SelectSingleNode("//ProcessChain").AppendChild(processNode.CloneNode(true));
						  }

						  localDom = new XmlDocument();
						  demRPDefEntry = new RPDefEntry();
						  currRPDefEntry = new RPDefEntry();
						  if (!((myProcessParameterStruct.OrthoRectify == false)))
						  {
							 XmlNode orthoProcessNode= xmlRasterDoc.CreateElement("Process");
							 // For a source "D:\x\img.tif" the RPC file looked for is
							 // "D:\x\img_rpc.txt". If it is missing and the source ends in .NTF
							 // (any case), RPC values are taken from the band generator's metadata
							 // for that source. Otherwise no ortho process is added.
							 string szRPCFile = Path.GetFileNameWithoutExtension(RasterItemStruct.Source) + "_rpc.txt";
							 szRPCFile = Path.Combine(Path.GetDirectoryName(RasterItemStruct.Source), szRPCFile);
							 if (File.Exists(szRPCFile))
							 {
								// Cleared first so a fragment left by an earlier raster is not
								// appended if FillOrthoProcess does not produce a new one.
								myRasterItemStruct.OrthoProcess = "";
								if (FillOrthoProcess(ref RPDefDocuement, Name_Process_Ortho, szRPCFile))
								{
								   if (string.Compare(myRasterItemStruct.OrthoProcess.Trim(),"",false) != 0)
								   {
									  orthoProcessNode.InnerXml = myRasterItemStruct.OrthoProcess;
									  xmlRasterDoc.SelectSingleNode("//ProcessChain").AppendChild(orthoProcessNode.CloneNode(true));
								   }
								}
							 }
							 else if (string.Compare(System.IO.Path.GetExtension(RasterItemStruct.Source).ToUpper(),".NTF",false) == 0)
							 {
								// Looks for the generated entry whose SourceItem equals this
								// source, comparing case-sensitively. If none matches,
								// demRPDefEntry stays the empty entry created above. An empty
								// GeneratedRPDefs throws on index 0 and the method returns false.
								mySourceRasterItems = myBandRPDefGen.GeneratedRPDefs;
								int source_count= mySourceRasterItems.Length-1;
								int i;
								currRPDefEntry = (RPDefEntry)mySourceRasterItems.GetValue(0);
								for(i = 0; i <= source_count; i++)
								{
									currRPDefEntry = (RPDefEntry)mySourceRasterItems.GetValue(i);
									if (string.Compare(currRPDefEntry.SourceItem, RasterItemStruct.Source, false) == 0)
									{
									   demRPDefEntry = currRPDefEntry;
									   break;
									}
								}
								localDom.LoadXml(demRPDefEntry.RPDefXml);
								// Takes the whole metadata element from the generated RPDef. If it
								// is missing, the null result throws and the method returns false.
								demMetaDataFile = localDom.SelectSingleNode("//ImageServer/RasterProcessDefinition/Rasters/Raster/AdditionalFormatInfo/metadata").OuterXml;

								myRasterItemStruct.OrthoProcess = "";
								if (FillOrthoProcess(Name_Process_Ortho, demMetaDataFile))
								{
								   if (string.Compare(myRasterItemStruct.OrthoProcess.Trim(),"",false) != 0)
								   {
									  orthoProcessNode.InnerXml = myRasterItemStruct.OrthoProcess;
									  xmlRasterDoc.SelectSingleNode("//ProcessChain").AppendChild(orthoProcessNode.CloneNode(true));
								   }
								}
							 }
						  }
						  // Stack, extract, sampler and pansharpen fragments are added only when
						  // non-null and not blank.
						  if (!((RasterItemStruct.StackBands == null)) && string.Compare(RasterItemStruct.StackBands.Trim(), "",false) != 0)
						  {
							 XmlNode stackBandsProcessNode = xmlRasterDoc.CreateElement("Process");
							 stackBandsProcessNode.InnerXml = RasterItemStruct.StackBands;
							 xmlRasterDoc.SelectSingleNode("//ProcessChain").AppendChild(stackBandsProcessNode.CloneNode(true));
						  }
						  if (!((RasterItemStruct.ExtractBands == null)) && string.Compare(RasterItemStruct.ExtractBands.Trim(), "",false) != 0)
						  {
							 XmlNode extractBandsProcessNode = xmlRasterDoc.CreateElement("Process");
							 extractBandsProcessNode.InnerXml = RasterItemStruct.ExtractBands;
							 xmlRasterDoc.SelectSingleNode("//ProcessChain").AppendChild(extractBandsProcessNode.CloneNode(true));
						  }
						  if (!((RasterItemStruct.Sampler2d == null)) && string.Compare(RasterItemStruct.Sampler2d.Trim(), "",false) != 0)
						  {
							 XmlNode sampler2dProcessNode = xmlRasterDoc.CreateElement("Process");
							 sampler2dProcessNode.InnerXml = RasterItemStruct.Sampler2d;
							 xmlRasterDoc.SelectSingleNode("//ProcessChain").AppendChild(sampler2dProcessNode.CloneNode(true));
						  }
						  if (!((RasterItemStruct.Pansharpen == null)) && string.Compare(RasterItemStruct.Pansharpen.Trim(),"",false) != 0)
						  {
							 XmlNode pansharpenProcessNode = xmlRasterDoc.CreateElement("Process");
							 pansharpenProcessNode.InnerXml = RasterItemStruct.Pansharpen;
							 xmlRasterDoc.SelectSingleNode("//ProcessChain").AppendChild(pansharpenProcessNode.CloneNode(true));
						  }
						  // FormatInfo content is replaced only when the source RPDef supplied
						  // one.
						  if (!((RasterItemStruct.FormatInfoXml == null)))
						  {
							 xmlRasterDoc.SelectSingleNode("//FormatInfo").InnerXml = RasterItemStruct.FormatInfoXml;
						  }
						  xmlRasterDoc.SelectSingleNode("//Description").InnerText = RasterItemStruct.Description;
						  xmlRasterDoc.SelectSingleNode("//Enabled").InnerText = RasterItemStruct.Enabled;
						  // The null check changes only this method's copy of the struct.
						  if (RasterItemStruct.FormatName == null)
						  {
							 RasterItemStruct.FormatName = "";
						  }

						  // A non-empty format name is written as given. Otherwise the name comes
						  // from the metadata File Format: NITF gives GDAL, any other value gives
						  // TIFF, and a missing value leaves the element unchanged. FormatName is
						  // not among the validated elements, so a template without it throws and
						  // returns false.
						  if (string.Compare(RasterItemStruct.FormatName.Trim(),"",false) != 0)
						  {
							 xmlRasterDoc.SelectSingleNode("//FormatName").InnerText = myRasterItemStruct.FormatName;
						  }
						  else
						  {
							 if (myCurrentMetaDataTable["File Format"] != null)
							 {
								string formatName = Conversions.ToString(myCurrentMetaDataTable["File Format"]);
								if (string.Compare(formatName.Trim().ToUpper(),"NITF",false) == 0)
								{
								   formatName = "GDAL";
								}
								else
								{
								   formatName = "TIFF";
								}
								xmlRasterDoc.SelectSingleNode("//FormatName").InnerText = formatName;
							 }
						  }

						  // Writes the edited XML back into the selected raster. Before this point
						  // the document itself has not been touched.
						  RPDefDocuement.SetRasterXml(xmlRasterDoc.InnerXml);

						  return true;
					   }
					   catch (Exception ex)
					   {

						  // Failures return false without a status message. The builders stop at a
						  // false result.
						  return false;
					   }
					}

					/// <summary>
					/// Fills the internal structures.
					/// </summary>
					/// <returns></returns>
					/// <remarks></remarks>
					private bool FillInternalStructures()
					{
					   try
					   {
						  //Load Process Parameters XML
						  XmlDocument processParametersDOM = new XmlDocument();
						  try
						  {
							 // Only IOException is handled here. Malformed XML raises
							 // XmlException, which the outer handler also turns into false.
							 processParametersDOM.LoadXml(myProcessParameters);
						  }
						  catch (System.IO.IOException ex)
						  {
							 return false;
						  }
						  //Get Data and Validate it
						  bool valid = true;
						  // ServiceType, OrthoRectify, DemSource and SharpenPan must all exist.
						  // DemSelection is not checked, and a missing one throws below and
						  // returns false.
						  if (processParametersDOM.SelectSingleNode("//ServiceType") == null)
						  {
							 valid = false;
						  }
						  if (processParametersDOM.SelectSingleNode("//OrthoRectify") == null)
						  {
							 valid = false;
						  }
						  if (processParametersDOM.SelectSingleNode("//DemSource") == null)
						  {
							 valid = false;
						  }
						  if (processParametersDOM.SelectSingleNode("//SharpenPan") == null)
						  {
							 valid = false;
						  }
						  if (!valid)
						  {
							 return false;
						  }
						  myProcessParameterStruct.ServiceType = processParametersDOM.SelectSingleNode("//ServiceType").InnerText;
						  // An OrthoRectify value that cannot be read as a boolean counts as
						  // false.
						  myProcessParameterStruct.OrthoRectify = StringUtility.ToBoolean(processParametersDOM.SelectSingleNode("//OrthoRectify").InnerText, false);
						  myProcessParameterStruct.ElivationType = processParametersDOM.SelectSingleNode("//DemSource").InnerText;
						  myProcessParameterStruct.DemFile = processParametersDOM.SelectSingleNode("//DemSelection").InnerText;
						  myProcessParameterStruct.SharpenPan = processParametersDOM.SelectSingleNode("//SharpenPan").InnerText;

						  return true;
					   }
					   catch (Exception ex)
					   {
						  return false;
					   }
					}
					/// <summary>
					/// Loads the RPDef generator.
					/// </summary>
					/// <param name="RpDefGenName">Name of the rp def gen.</param>
					/// <returns></returns>
					/// <remarks></remarks>
					private bool LoadRPDefGenerator(string RpDefGenName, bool NoEnhancement = false)
					{
					   try
					   {
						  // Both tables are rebuilt from the inherited parameter strings on every
						  // call, even when the generator does not change.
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

						  var newBandRPDefGenName = RpDefGenName;
						  // The generator is rebuilt only when the name differs, ignoring case. A
						  // null current name on the first call also triggers a load. Repeated
						  // calls with the same name reuse the generator and keep the parameters
						  // it was given.
						  if (string.Compare(myBandRPDefGenName, newBandRPDefGenName, true) != 0)
						  {
							 myBandRPDefGenName = newBandRPDefGenName;
							 // The factory is created and initialised with the service definition
							 // path once, then reused for every later generator.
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

							 // DEM loads pass NoEnhancement as true, so the DEM generator does not
							 // get this class's ProcessParameters.
							 if (!NoEnhancement)
							 {
								XmlDocument myDom = new XmlDocument();
								if (!XmlUtility.LoadXml(myProcessParameters, myDom, myStatus))
								{
								   return false;
								}

								// When ProcessParameters exists but has no OrthoRectify child, an
								// empty OrthoRectify element is added to the copy before the
								// ExternalRPDefGenParameters XML is handed to the band generator.
								if (!((myDom.SelectSingleNode("//ExternalRPDefGenParameters/ProcessParameters") == null))
								   && ((myDom.SelectSingleNode("//ExternalRPDefGenParameters/ProcessParameters/OrthoRectify") == null)))
								{
								   XmlNode nodeOrthoRectify = myDom.CreateNode(XmlNodeType.Element, "OrthoRectify", myDom.NamespaceURI);
								   myDom.SelectSingleNode("//ExternalRPDefGenParameters/ProcessParameters").AppendChild(nodeOrthoRectify);
								}
								myBandRPDefGen.ProcessParameters= XmlUtility.GetOuterXml(myDom, "//ExternalRPDefGenParameters", myStatus);
							 }
						  }

						  // The band count falls back to 3 and the pansharpen flag to true when
						  // their source values cannot be converted. Both are refreshed on every
						  // call, including DEM loads.
						  myNumBandsInService = (int)StringUtility.ToLong(myISDefDocument.GetProperty(ISDefDocument.Property.InputNBands),3);
						  MydoPansharpenFlag = StringUtility.ToBoolean( RuntimeHelpers.GetObjectValue(myProcessProperties[Par_Process_DoPansharpening]), true);

						  return true;
					   }
					   catch (Exception ex)
					   {
						  return false;
					   }
					}
					/// <summary>
					/// Fills the source RPDef document.
					/// </summary>
					/// <param name="ComponentFiles">The component files.</param>
					/// <param name="processProperties">The process properties.</param>
					/// <returns></returns>
					/// <remarks></remarks>
					private bool FillSourceRPDefDocument(string[] ComponentFiles, ref Hashtable processProperties)
					{
					   try
					   {
						  // Resets the per-entry status under this method's context name.
						  myRPDefEntryStatus.Clear(this.GetType().ToString() + ".FillSourceRPDefDocument");

						  //Prepare input rasters
						  ArrayList rasterSources = new ArrayList();
						  int i;
						  int from= ComponentFiles.GetLowerBound(0);
						  int to= ComponentFiles.GetUpperBound(0);
						  for (i = from; i <= to; i++)
						  {
							 // Each name is resolved against the metadata file's directory.
							 // Entries are added in array order, which lets callers use the same
							 // index into GeneratedRPDefs as into ComponentFiles.
							 string componentFile = StringUtility.GetAbsolutePath(ComponentFiles[i], System.IO.Path.GetDirectoryName(myMetaDataReader.MetaDataFilePath));
							 RPDefEntry rpDefEntry = new RPDefEntry();
							 rpDefEntry.SourceItem = componentFile;
							 rpDefEntry.Enabled = true;
							 rasterSources.Add(rpDefEntry);
						  }
						  //' Prepare Generate RP Def Objects
						  if (!myBandRPDefGen.GenerateRPDefs((Array)(rasterSources.ToArray())))
						  {
							 myRPDefEntryStatus.Append(myBandRPDefGen.Status);
							 return false;
						  }


						  int j;
						  int myLowBound= 0;
						  int myUpBound=myBandRPDefGen.GeneratedRPDefs.Length-1;
						  // The first disabled result fails the whole set with CantOpenSourceImage
						  // naming that source. Results after it are not checked.
						  for (j= myLowBound;j <= myUpBound;j++)
						  {
							 RPDefEntry currRPDefEntry = (RPDefEntry)myBandRPDefGen.GeneratedRPDefs.GetValue(j);
							 if (!currRPDefEntry.Enabled)
							 {

								myRPDefEntryStatus.Append((long)StatusID.CantOpenSourceImage, string.Format(myResourceTable.GetValue("IKONOS.CantOpenSourceImage"), currRPDefEntry.SourceItem), "", myResourceTable.GetValue("IKONOS.CantOpenSourceImage.Details"));
								return false;
							 }
						  }
						  return true;
					   }
					   catch (System.Exception ex)
					   {
						  myRPDefEntryStatus.Append((long)StatusID.FatalError, ex.Message.ToString(), "", "");
						  return false;
					   }

					}

					/// <summary>
					/// Fills the properties from source RPDef.
					/// </summary>
					/// <param name="SourceRasterItems">The source RPDef Entries.</param>
					/// <param name="OutputRPDefDoc">The output RPDef XML document.</param>
					/// <param name="Index">Index of the source.</param>
					/// <param name="RasterItemStruct">The raster item struct.</param>
					/// <param name="UpdateHeaderProperty">if set to <c>true</c> [update header property].</param>
					/// <param name="DemFlag">if set to <c>true</c> [dem flag].</param>
					/// <returns></returns>
					/// <remarks></remarks>
					private bool FillPropertiesFromSourceRPDef(
                        Array SourceRasterItems, 
                        ref RPDefDocument OutputRPDefDoc, 
                        int Index,
                        ref Structures.myRasterItem RasterItemStruct,
                        bool UpdateHeaderProperty = true, 
                        bool DemFlag = false)
					{
					   try
					   {
						  XmlDocument currentRPDefDocument = new XmlDocument();

						  // Index must be valid in SourceRasterItems, and that entry's RPDefXml
						  // must be well-formed. Otherwise the method returns false, leaving the
						  // struct as it was.
						  RPDefEntry currRasterItem = (RPDefEntry)SourceRasterItems.GetValue(Index);

						  currentRPDefDocument.LoadXml(currRasterItem.RPDefXml);

						  // Header values (footprint, metadata, spatial reference) are changed
						  // only for the raster that owns the group header. Secondary band rasters
						  // and DEMs pass false.
						  if (UpdateHeaderProperty)
						  {
							 //Validate Properties
							 bool blnSuccess = true;
							 if (currentRPDefDocument.SelectSingleNode("//Srs") == null)
							 {
								blnSuccess = false;
							 }
							 if (currentRPDefDocument.SelectSingleNode("//Footprint") == null)
							 {
								blnSuccess = false;
							 }
							 //Fill Properties
							 if (myProcessParameterStruct.OrthoRectify)
							 {
								ArrayList metaDataVertices;
								metaDataVertices = myMetaDataReader.GetComponentFootprintVertices(myComponentFiles[Index]);
								if (!(metaDataVertices == null))
								{
								   Array Xdim = Array.CreateInstance(typeof(long), 1);
								   Xdim.SetValue((long)0, 0);
								   OutputRPDefDoc.SetFootprint(RPDefDocument.CreatePolygonGml(Xdim, (Array)(metaDataVertices.ToArray()), "Footprint"));
								}
								else
								{
								   OutputRPDefDoc.SetFootprint(myFootPrintxmlFromMetadata);
								}
							 }
							 else
							 {
								OutputRPDefDoc.SetFootprint(currentRPDefDocument.SelectSingleNode("//Footprint").InnerXml);
							 }
							 FillRPDefMetaData(ref OutputRPDefDoc);
							 // Orthorectified output always uses the fixed geographic system.
							 // Otherwise the source Srs is set only while SrsPrj is still blank,
							 // so the first raster that updates the header decides it.
							 if (myProcessParameterStruct.OrthoRectify)
							 {
								OutputRPDefDoc.SetProperty(RPDefDocument.GroupProperty.SrsPrj, CSRS_FIXED_);
							 }
							 else
							 {
								if (string.Compare(OutputRPDefDoc.GetProperty(RPDefDocument.GroupProperty.SrsPrj).Trim(),"",false) == 0)
								{
								   OutputRPDefDoc.SetProperty(RPDefDocument.GroupProperty.SrsPrj, currentRPDefDocument.SelectSingleNode("//Srs").InnerText);
								}
							 }
						  }
						  if (!((currentRPDefDocument.SelectSingleNode("//Rasters/Raster/ProcessChain") == null)))
						  {
							 int i;
							 for (i = 0; i <= currentRPDefDocument.SelectSingleNode("//Rasters/Raster/ProcessChain").ChildNodes.Count - 1; i++)
							 {
								// When orthorectifying a non-DEM raster, each Warp-Affine process
								// (name compared without regard to case) is disabled. This lets
								// the ortho process appended in FillRasterXml place the raster
								// instead. A child without Name or Enabled throws and returns
								// false.
								if (myProcessParameterStruct.OrthoRectify & !DemFlag)
								{
								   if (string.Compare(currentRPDefDocument.SelectSingleNode("//Rasters/Raster/ProcessChain").ChildNodes[i].SelectSingleNode("Name").InnerText.ToUpper(),"Warp-Affine".ToUpper(),false) == 0)
								   {
									  currentRPDefDocument.SelectSingleNode("//Rasters/Raster/ProcessChain").ChildNodes[i].SelectSingleNode("Enabled").InnerText = "False";
								   }
								}
							 }
							 // The chain, format info and pixel size copied here are overridden
							 // afterwards by the builder for Pixelsize, because the builders set
							 // their own fields after this call.
							 RasterItemStruct.ProcessChainXml = currentRPDefDocument.SelectSingleNode("//Rasters/Raster/ProcessChain").InnerXml;
						  }
						  if (!((currentRPDefDocument.SelectSingleNode("//Rasters/Raster/FormatInfo") == null)))
						  {
							 RasterItemStruct.FormatInfoXml = currentRPDefDocument.SelectSingleNode("//Rasters/Raster/FormatInfo").InnerXml;
						  }
						  if (!((currentRPDefDocument.SelectSingleNode("//Rasters/Raster/PixelSize") == null)))
						  {
							 RasterItemStruct.Pixelsize = currentRPDefDocument.SelectSingleNode("//Rasters/Raster/PixelSize").InnerText;
						  }

						  return true;
					   }
					   catch (System.Exception ex)
					   {

						  return false;
					   }
					}
					/// <summary>
					/// Gets the process XML.
					/// </summary>
					/// <param name="szProcess">The sz process.</param>
					/// <param name="szReturn">The sz return.</param>
					/// <returns></returns>
					/// <remarks></remarks>
					private bool GetProcessXml(string szProcess, ref string szReturn)
					{
					   try
					   {
						  // This local status shadows the inherited one. A failed AddProcess is
						  // shown as an error, but the method still continues with whatever XML
						  // the chain document returns.
						  ESRI.ImageServer.GeneralUtility.IStatus myStatus = new ESRI.ImageServer.GeneralUtility.Status();
						  ProcessChainDocument objProcessChainDoc;
						  objProcessChainDoc = new ProcessChainDocument();
						  if (!objProcessChainDoc.AddProcess(szProcess))
						  {
							 myStatus.Append(objProcessChainDoc.GetStatus());
							 myStatus.Show("Cannot add process", ESRI.ImageServer.GeneralUtility.IStatus.StatusType.Error);
						  }
						  szReturn = objProcessChainDoc.GetProcessXml();
						  XmlDocument xmlLocalDoc;
						  xmlLocalDoc = new XmlDocument();
						  xmlLocalDoc.LoadXml(szReturn);
						  // Keeps only the inner XML of the chain document's first child, the form
						  // the Fill* helpers load into a Process element. Output that does not
						  // parse throws and returns false.
						  szReturn = xmlLocalDoc.FirstChild.InnerXml;

						  return true;
					   }
					   catch (System.Exception ex)
					   {
						  return false;
					   }
					}
					/// <summary>
					/// Fills the convolution filter.
					/// </summary>
					/// <param name="RPDefDoc">The RP def doc.</param>
					/// <returns></returns>
					/// <remarks></remarks>
					private bool FillConvolutionFilter(ref RPDefDocument RPDefDoc, string processName)
					{
					   try
					  {
						 XmlNode localNode;
						 XmlDocument xmlLocalDoc = new XmlDocument();
						 localNode = xmlLocalDoc.CreateElement("Process");

						 string ProcessXml;
						 string kernelType;
						 bool myEnabled;
						 kernelType = "";
						 myEnabled = false;
						 // SharpenPan is trimmed and upper-cased into the kernel name. The filter
						 // is enabled unless that name is "NONE", so " sharpen " gives kernel
						 // "SHARPEN" and Enabled "True".
						 kernelType = myProcessParameterStruct.SharpenPan.Trim().ToUpper();
						 myEnabled = !(string.Compare(kernelType, "None", true) == 0);
						 ProcessXml = string.Empty;
						 if (!GetProcessXml(processName, ref ProcessXml))
						 {
							return false;
						 }
						 localNode.InnerXml = ProcessXml;
						 // A template without Enabled or KernelName is kept as it is, since errors
						 // here are swallowed.
						 try
						 {
							localNode.SelectSingleNode("//Enabled").InnerText = myEnabled.ToString();
							localNode.SelectSingleNode("//KernelName").InnerText = kernelType;
						 }
						 catch (System.Exception ex)
						 {
						 }

						 // The fragment is left in the shared struct for the FillRasterXml call
						 // that follows.
						 myRasterItemStruct.ConvolutionFilterXml = localNode.InnerXml;

						 return true;
					  }
					  catch (System.Exception ex)
					  {
						 return false;
					  }
					}

					/// <summary>
					/// Fills the stack band.
					/// </summary>
					/// <param name="RPDefDoc">The RP def doc.</param>
					/// <param name="processName">Name of the process.</param>
					/// <param name="BandWeightCheck">if set to <c>true</c> [band weight check].</param>
					/// <returns></returns>
					/// <remarks></remarks>
					private bool FillStackBand(ref RPDefDocument RPDefDoc, string processName, bool BandWeightCheck = false)
					{
					   try
					   {
						  XmlNode localNode;
						  XmlDocument xmlLocalDoc = new XmlDocument();
						  localNode = xmlLocalDoc.CreateElement("Process");
						  string ProcessXml;
						  ProcessXml = string.Empty;
						  if (!GetProcessXml(processName, ref ProcessXml))
						  {

							 return false;
						  }
						  localNode.InnerXml = ProcessXml;
						  try
						  {
							 // The second to fourth raster references point at the GRN, BLU and
							 // NIR Ids that the builders give the secondary band rasters. The
							 // first reference keeps its template value.
							 if (!((localNode.SelectSingleNode("//RasterID-2") == null)))
							 {
								localNode.SelectSingleNode("//RasterID-2").InnerText = "GRN";
							 }
							 if (!((localNode.SelectSingleNode("//RasterID-3") == null)))
							 {
								localNode.SelectSingleNode("//RasterID-3").InnerText = "BLU";
							 }
							 if (!((localNode.SelectSingleNode("//RasterID-4") == null)))
							 {
								localNode.SelectSingleNode("//RasterID-4").InnerText = "NIR";
							 }
							 // With the band-weight check, a Band4Weight that Val reads as 0 gives
							 // 3 output bands. Any other value, such as "0.5", gives 4. Without
							 // the check, the service band count is used.
							 if (BandWeightCheck)
							 {
								if (Conversion.Val(RuntimeHelpers.GetObjectValue(myProcessProperties["Band4Weight"])) == 0)
								{
								   if (!((localNode.SelectSingleNode("//OutputNBands") == null)))
								   {
									  localNode.SelectSingleNode("//OutputNBands").InnerText = Conversions.ToString(3);
								   }
								}
								else
								{
								   if (!((localNode.SelectSingleNode("//OutputNBands") == null)))
								   {
									  localNode.SelectSingleNode("//OutputNBands").InnerText = Conversions.ToString(4);
								   }
								}
							 }
							 else
							 {
								if (!((localNode.SelectSingleNode("//OutputNBands") == null)))
								{
								   localNode.SelectSingleNode("//OutputNBands").InnerText = myNumBandsInService.ToString();
								}
							 }
							 // When orthorectifying, resampling is switched on if the template has
							 // the option.
							 if (myProcessParameterStruct.OrthoRectify && (!(localNode.SelectSingleNode("//Resample") == null)))
							 {
								localNode.SelectSingleNode("//Resample").InnerText = "True";
							 }
						  }

						  catch (System.Exception ex)
						  {

						  }
						  // Stored even if some settings above failed, because errors in that
						  // block are swallowed.
						  myRasterItemStruct.StackBands = localNode.InnerXml;
						  return true;
					   }
					   catch (System.Exception ex)
					   {
						  return false;

					   }
					}

					/// <summary>
					/// Fills the ortho process.
					/// </summary>
					/// <param name="RPDefDoc">The RP def doc.</param>
					/// <param name="processName">Name of the process.</param>
					/// <param name="rpcFile">The RPC file.</param>
					/// <returns></returns>
					/// <remarks></remarks>
					private bool FillOrthoProcess(ref RPDefDocument RPDefDoc, string processName, string rpcFile)
					{
					   try
					   {
						  XmlDocument xmlgeoP_ = new XmlDocument();
						  RPC2SDef r_ = null;
						  XmlDocument xmlrpcDoc;
						  string demSource;
						  string demId;
						  string ZValue;
						  XmlNode processDOM;
						  demSource = "";
						  demId = "";
						  ZValue = "";
						  processDOM = null;
						  xmlrpcDoc = new XmlDocument();
						  string backgroundColor;
						  string maxNumberCells;
						  string minGridSpacing;
						  string terrainOffset1;
						  string terrainOffset2;
						  string terrainScale;
						  string anchorSpacing;

						  // Anything that throws in this block is swallowed. processDOM may then
						  // still be null, and assigning its InnerXml further down throws and
						  // returns false.
						  try
						  {
							 try
							 {
								xmlgeoP_.LoadXml(myProcessParameters);
							 }
							 catch (System.IO.IOException ex)
							 {
								return false;
							 }
							 try
							 {
								// ReadRPC prepares an RPC2SDef from the template and the RPC text
								// file. Generate then returns its XML. A parse error leaves
								// xmlrpcDoc empty, so the SRS lookup below throws and ends the
								// block.
								if (ReadRPC(ref r_, true, rpcFile))
								{
								   string result_ = string.Empty;
								   if (r_.Generate(ref result_))
								   {
									  try
									  {
										 xmlrpcDoc.LoadXml(result_);
									  }
									  catch (System.Exception ex)
									  {
									  }
								   }
								}
							 }
							 catch (System.Exception ex)
							 {
							 }
							 // Whatever SRS the RPC conversion produced is replaced by the fixed
							 // geographic system.
							 xmlrpcDoc.SelectSingleNode("//SRS").InnerText = CSRS_FIXED_;
							 processDOM = xmlrpcDoc.CreateElement("Process");

							 // DemSource is upper-cased, so TerrainType later receives the
							 // upper-cased value, for example "FIXEDZ". AverageZ is the exception:
							 // it is rewritten to "FixedZ". Other DemSource values give an empty Z
							 // and DEM id.
							 demSource = xmlgeoP_.SelectSingleNode("//DemSource").InnerText.ToUpper().Trim();
							 if (string.Compare(demSource, "FixedZ",true) == 0)
							 {
								try
								{
								   ZValue = xmlgeoP_.SelectSingleNode("//FixedZValue").InnerText;
								}
								catch (System.Exception ex)
								{
								}
							 }
							 else if (string.Compare(demSource,CDEM_ID_,true) == 0)
							 {
								try
								{
								   demId = xmlgeoP_.SelectSingleNode("//DemId").InnerText;
								}
								catch (System.Exception ex)
								{
								}
								// A missing or empty DemId falls back to the Id given to the DEM
								// raster, so the two match by default.
								if (!(demId == null | string.Compare(demId, "") == 0))
								{
								   //' keep default ID
								}
								else
								{
								   demId = CDEM_ID_;
								}
								// Value of Z will be looked from the DEM pixel at runtime.
							 }
							 else if (string.Compare(demSource, "AverageZ",true) == 0)
							 {
								demSource = "FixedZ";
								try
								{
								   // The average height is the ground offset from the RPC XML read
								   // through Val, so "350.0" becomes "350". If the node is
								   // missing, Z stays empty.
								   ZValue = Conversions.ToString(Conversion.Val(xmlrpcDoc.SelectSingleNode("//GroundNorm/zO").InnerText));
								}
								catch (System.Exception ex)
								{
								}
							 }
						  }
						  catch (System.Exception ex)
						  {
						  }
						  backgroundColor = "";
						  maxNumberCells = "";
						  minGridSpacing = "";
						  terrainOffset1 = "";
						  terrainOffset2 = "";
						  terrainScale = "";
						  anchorSpacing = "";
						  string PrcessXml;
						  PrcessXml = "";
						  try
						  {
							 // All seven settings are read in one try, so the first missing node
							 // leaves it and every later setting empty.
							 backgroundColor = xmlgeoP_.SelectSingleNode("//BackgroundColor").InnerText;
							 maxNumberCells = xmlgeoP_.SelectSingleNode("//MaxNumCells").InnerText;
							 minGridSpacing = xmlgeoP_.SelectSingleNode("//MinGridSpacing").InnerText;
							 terrainOffset1 = xmlgeoP_.SelectSingleNode("//TerrainOffset1").InnerText;
							 terrainOffset2 = xmlgeoP_.SelectSingleNode("//TerrainOffset2").InnerText;
							 terrainScale = xmlgeoP_.SelectSingleNode("//TerrainScale").InnerText;
							 anchorSpacing = xmlgeoP_.SelectSingleNode("//AnchorSpacing").InnerText;
						  }
						  catch (System.Exception ex)
						  {
						  }
						  if (!GetProcessXml(Name_Process_Ortho, ref PrcessXml))
						  {
							 return false;
						  }
						  processDOM.InnerXml = PrcessXml;
						  try
						  {
							 // The settings are written in order, and a missing node stops the
							 // rest. In that case the RPC transform is not appended either.
							 processDOM.SelectSingleNode("//TerrainType").InnerText = demSource;
							 processDOM.SelectSingleNode("//DemSourceID").InnerText = demId;
							 processDOM.SelectSingleNode("//FixedZValue").InnerText = ZValue;
							 processDOM.SelectSingleNode("//BackgroundColor").InnerText = backgroundColor;
							 processDOM.SelectSingleNode("//MaxNumCells").InnerText = maxNumberCells;
							 processDOM.SelectSingleNode("//MinGridSpacing").InnerText = minGridSpacing;
							 processDOM.SelectSingleNode("//TerrainOffset1").InnerText = terrainOffset1;
							 processDOM.SelectSingleNode("//TerrainOffset2").InnerText = terrainOffset2;
							 processDOM.SelectSingleNode("//TerrainScale").InnerText = terrainScale;
							 processDOM.SelectSingleNode("//AnchorSpacing").InnerText = anchorSpacing;


							 // Wraps the RPC root element in GeoTransforms and appends it to
							 // processDOM. This works because processDOM was created by the same
							 // document.
							 xmlrpcDoc.InnerXml = "<GeoTransforms>" + xmlrpcDoc.SelectSingleNode("//*").OuterXml + "</GeoTransforms>";
							 processDOM.AppendChild(xmlrpcDoc.SelectSingleNode("//*"));
						  }
						  catch (System.Exception ex)
						  {
						  }

						  // The result is the Ortho template's children plus the GeoTransforms
						  // element, left in the shared struct for FillRasterXml.
						  myRasterItemStruct.OrthoProcess = processDOM.InnerXml;

						  return true;
					   }
					   catch (System.Exception ex)
					   {
						  return false;
					   }
					}
					/// <summary>
					/// Fills the ortho process.
					/// </summary>
					/// <param name="processName">Name of the process.</param>
					/// <param name="theRpcXml">The rpc XML.</param>
					/// <returns></returns>
					/// <remarks></remarks>
					private bool FillOrthoProcess(string processName, string theRpcXml)
					{
					   XmlNode processDOM = null;
					   XmlDocument input2CDefProcess_ = new XmlDocument();
					   XmlDocument local_Dom2 = new XmlDocument();

					   // Reloads and resets the template on every call, because Generate writes
					   // into RationalDom. This part has no handler, so a missing template or any
					   // later unhandled error reaches FillRasterXml, which returns false.
					   RationalDom.Load(szRPCPath);
					   string szRPCDef = MmlUtility.CreateDefaultXml(RationalDom.InnerXml,myStatus);
					   if (szRPCDef == string.Empty)
					   {
						  return false;
					   }
					   RationalDom.LoadXml(szRPCDef);
					   string demSource;
					   string demId;
					   string ZValue;

					   demSource = "";
					   demId = "";
					   ZValue = "";
					   try
					   {
						  try
						  {
							 XmlDocument result_Dom = new XmlDocument();
							 // theRpcXml is a metadata element from a generated RPDef. Generate
							 // copies its RPC_ values into RationalDom and replaces this document
							 // with the filled template.
							 result_Dom.LoadXml(theRpcXml);
							 if (Generate(ref result_Dom))
							 {
								try
								{
								   local_Dom2.InnerXml = result_Dom.OuterXml;
								}
								catch (System.Exception ex)
								{
								}
							 }
						  }
						  catch (System.Exception ex)
						  {
						  }
						  // If Generate failed, local_Dom2 is empty, this lookup throws, and the
						  // rest of the block is skipped. processDOM stays null and the InnerXml
						  // assignment below throws.
						  local_Dom2.SelectSingleNode("//SRS").InnerText = CSRS_FIXED_;
						  processDOM = local_Dom2.CreateElement("Process");
						  try
						  {
							 input2CDefProcess_.LoadXml(myProcessParameters);
						  }
						  catch (System.IO.IOException ex)
						  {
							 return false;
						  }
						  // Same terrain rules as the RPC-file overload: FixedZ reads FixedZValue,
						  // DEM uses DemId or the default DEM id, and AverageZ becomes FixedZ with
						  // the ground height offset.
						  demSource = input2CDefProcess_.SelectSingleNode("//DemSource").InnerText.ToUpper().Trim();
						  if (string.Compare(demSource,"FixedZ",true) == 0)
						  {
							 try
							 {
								ZValue = input2CDefProcess_.SelectSingleNode("//FixedZValue").InnerText;
							 }
							 catch (System.Exception ex)
							 {
							 }
						  }
						  else if (string.Compare(demSource, CDEM_ID_,true) == 0)
						  {
							 try
							 {
								demId = input2CDefProcess_.SelectSingleNode("//DemId").InnerText;
							 }
							 catch (System.Exception ex)
							 {
							 }
							 if (!((demId == null) | string.Compare(demId, "") == 0))
							 {
							 }
							 else
							 {
								demId = CDEM_ID_;
							 }
						  }
						  else if (string.Compare(demSource, "AverageZ",true) == 0)
						  {
							 demSource = "FixedZ";
							 try
							 {
								// The height offset is read from the filled template, not from the
								// metadata, so it relies on Generate having written zO.
								ZValue = Conversions.ToString(Conversion.Val(local_Dom2.SelectSingleNode("//GroundNorm/zO").InnerText));
							 }
							 catch (System.Exception ex)
							 {
							 }
						  }
					   }
					   catch (System.Exception ex)
					   {
					   }
					   string backgroundColor;
					   string maxNumberCells;
					   string minGridSpacing;
					   string terrainOffset1;
					   string terrainOffset2;
					   string terrainScale;
					   string anchorSpacing;
					   string PrcessXml;
					   backgroundColor = "";
					   maxNumberCells = "";
					   minGridSpacing = "";
					   terrainOffset1 = "";
					   terrainOffset2 = "";
					   terrainScale = "";
					   anchorSpacing = "";
					   PrcessXml = "";
					   try
					   {
						  backgroundColor = input2CDefProcess_.SelectSingleNode("//BackgroundColor").InnerText;
						  maxNumberCells = input2CDefProcess_.SelectSingleNode("//MaxNumCells").InnerText;
						  minGridSpacing = input2CDefProcess_.SelectSingleNode("//MinGridSpacing").InnerText;
						  terrainOffset1 = input2CDefProcess_.SelectSingleNode("//TerrainOffset1").InnerText;
						  terrainOffset2 = input2CDefProcess_.SelectSingleNode("//TerrainOffset2").InnerText;
						  terrainScale = input2CDefProcess_.SelectSingleNode("//TerrainScale").InnerText;
						  anchorSpacing = input2CDefProcess_.SelectSingleNode("//AnchorSpacing").InnerText;
					   }
					   catch (System.Exception ex)
					   {
					   }
					   if (!GetProcessXml(Name_Process_Ortho, ref PrcessXml))
					   {
						  return false;
					   }
					   processDOM.InnerXml = PrcessXml;
					   try
					   {
						  processDOM.SelectSingleNode("//TerrainType").InnerText = demSource;
						  processDOM.SelectSingleNode("//DemSourceID").InnerText = demId;
						  processDOM.SelectSingleNode("//FixedZValue").InnerText = ZValue;
						  processDOM.SelectSingleNode("//BackgroundColor").InnerText = backgroundColor;
						  processDOM.SelectSingleNode("//MaxNumCells").InnerText = maxNumberCells;
						  processDOM.SelectSingleNode("//MinGridSpacing").InnerText = minGridSpacing;
						  processDOM.SelectSingleNode("//TerrainOffset1").InnerText = terrainOffset1;
						  processDOM.SelectSingleNode("//TerrainOffset2").InnerText = terrainOffset2;
						  processDOM.SelectSingleNode("//TerrainScale").InnerText = terrainScale;
						  processDOM.SelectSingleNode("//AnchorSpacing").InnerText = anchorSpacing;
						  // Appends the filled transform, wrapped in GeoTransforms, to the Ortho
						  // process, the same way as the RPC-file overload.
						  local_Dom2.InnerXml = "<GeoTransforms>" + local_Dom2.SelectSingleNode("//*").OuterXml + "</GeoTransforms>";
						  processDOM.AppendChild(local_Dom2.SelectSingleNode("//*"));
					   }
					   catch (System.Exception ex)
					   {
					   }
					   myRasterItemStruct.OrthoProcess = processDOM.InnerXml;
					   return true;
					}

					/// <summary>
					/// Generates the specified s_z return.
					/// </summary>
					/// <param name="szReturn">The s_z return.</param>
					/// <returns></returns>
					/// <remarks></remarks>
					public virtual bool Generate(ref XmlDocument szReturn)
					{
					   // Ten offsets and scales are copied into the template's ImageNorm and
					   // GroundNorm nodes. A missing source element throws to the caller, while a
					   // missing template node is skipped by ProcWriteValues.
					   ProcWriteValues("//GeoTransDef/ImageNorm/yO", szReturn.SelectSingleNode("//metadata/RPC_LINE_OFF").InnerText);
					   ProcWriteValues("//GeoTransDef/ImageNorm/xO", szReturn.SelectSingleNode("//metadata/RPC_SAMP_OFF").InnerText);
					   ProcWriteValues("//GeoTransDef/GroundNorm/yO", szReturn.SelectSingleNode("//metadata/RPC_LAT_OFF").InnerText);
					   ProcWriteValues("//GeoTransDef/GroundNorm/xO", szReturn.SelectSingleNode("//metadata/RPC_LONG_OFF").InnerText);
					   ProcWriteValues("//GeoTransDef/GroundNorm/zO", szReturn.SelectSingleNode("//metadata/RPC_HEIGHT_OFF").InnerText);
					   ProcWriteValues("//GeoTransDef/ImageNorm/yS", szReturn.SelectSingleNode("//metadata/RPC_LINE_SCALE").InnerText);
					   ProcWriteValues("//GeoTransDef/ImageNorm/xS", szReturn.SelectSingleNode("//metadata/RPC_SAMP_SCALE").InnerText);
					   ProcWriteValues("//GeoTransDef/GroundNorm/yS", szReturn.SelectSingleNode("//metadata/RPC_LAT_SCALE").InnerText);
					   ProcWriteValues("//GeoTransDef/GroundNorm/xS", szReturn.SelectSingleNode("//metadata/RPC_LONG_SCALE").InnerText);
					   ProcWriteValues("//GeoTransDef/GroundNorm/zS", szReturn.SelectSingleNode("//metadata/RPC_HEIGHT_SCALE").InnerText);

					   string[] Terms;

					   string[] ImageRow;
					   string[] ImageColumns;
					   string RPOrder;
					   // Twenty term names in coefficient order. They are used as child element
					   // names under each coefficient group.
					   RPOrder = "C,L,P,H,LP,LH,PH,L2,P2,H2,PLH,L3,LP2,LH2,L2P,P3,PH2,L2H,P2H,H3";
					   ImageColumns = new string[4];
					   // Index order decides the group: 0 is LineNumCoef, 1 is LineDenCoef, 2 is
					   // SampleNumCoef and 3 is SampleDenCoef.
					   ImageColumns[0] = szReturn.SelectSingleNode("//metadata/RPC_LINE_NUM_COEFF").InnerText;
					   ImageColumns[1] = szReturn.SelectSingleNode("//metadata/RPC_LINE_DEN_COEFF").InnerText;
					   ImageColumns[2] = szReturn.SelectSingleNode("//metadata/RPC_SAMP_NUM_COEFF").InnerText;
					   ImageColumns[3] = szReturn.SelectSingleNode("//metadata/RPC_SAMP_DEN_COEFF").InnerText;

					   Terms = Strings.Split(RPOrder, ",", -1, CompareMethod.Binary);

					   string myTrmName;
					   myTrmName = "";


					   int c;
					   c= 0;
					   do
					   {
						  ImageRow = Strings.Split(ImageColumns[c], ",", -1, CompareMethod.Binary);
						  if (c == 0)
						  {
							 myTrmName = "LineNumCoef";
						  }
						  else if (c == 1)
						  {
							 myTrmName = "LineDenCoef";
						  }
						  else if (c == 2)
						  {
							 myTrmName = "SampleNumCoef";
						  }
						  else
						  {
							 myTrmName = "SampleDenCoef";
						  }
						  string myVal;
						  myVal = ImageColumns[c];

						  int aa= 0;
						  do
						  {
							 string[] myRows;
							 // Each list must hold at least twenty space-separated values. For "v0
							 // v1 … v19", LineNumCoef/C gets v0, LineNumCoef/L gets v1, and
							 // LineNumCoef/H3 gets v19. Doubled spaces create empty values that
							 // shift later terms, and fewer than twenty values throws.
							 myRows = Strings.Split(myVal, " ", -1, CompareMethod.Binary);
							 ProcWriteValues("//" + myTrmName + "/" + Terms[aa], myRows[aa]);
							 aa = aa + 1;
						  } while (aa <= 19);
						  c = c + 1;
					   } while (c <= 3);

					   // Replaces the caller's document contents with the filled template. The
					   // caller reads the result from the same object.
					   szReturn.InnerXml = RationalDom.OuterXml;

					   return true;
					}
					/// <summary>
					/// Procedures to write Ortho values.
					/// </summary>
					/// <param name="szxPath">The sz x path.</param>
					/// <param name="szValue">The sz value.</param>
					/// <returns></returns>
					/// <remarks></remarks>
					private bool ProcWriteValues(string szxPath, string szValue)
					{
					   try
					   {
						  XmlNode tmpvar;
						  // Paths are evaluated against RationalDom. A missing node returns false,
						  // and the caller does not check the result.
						  tmpvar = RationalDom.SelectSingleNode(szxPath);
						  if (tmpvar == null)
						  {
							 return false;
						  }
						  tmpvar.InnerText = szValue;
						  return true;
					   }
					   catch (System.Exception ex)
					   {
						  return false;
					   }
					}
					/// <summary>
					/// Reads the Rational Polynomial Coefficient.
					/// </summary>
					/// <param name="r_">The r_.</param>
					/// <param name="bReadPan">if set to <c>true</c> [b read pan].</param>
					/// <param name="rpcFile">The RPC file.</param>
					/// <returns></returns>
					/// <remarks></remarks>
					private bool ReadRPC(ref RPC2SDef r_, bool bReadPan, string rpcFile)
					{
					   try
					   {
						  // A new converter is created on every call and passed back by reference.
						  // If Init throws, false is returned and the caller skips Generate.
						  r_ = new RPC2SDef();
						  r_.DisplyOutput = true;
						  string szXAFileLocal = szRPCPath;

						  // The converter uses the same Rational.XADef template that
						  // GenerateRPDefs located.
						  r_.XADef = szXAFileLocal;

						  string szInput;
						  string szRPCFile = rpcFile;
						  szInput = szRPCFile;
						  r_.RPC = szInput;
						  r_.Init();
						  return true;
					   }
					   catch (System.Exception ex)
					   {
					   }
					   return false;
					}
					/// <summary>
					/// Fills the sampler2d.
					/// </summary>
					/// <param name="RPDefDoc">The RP def doc.</param>
					/// <param name="processName">Name of the process.</param>
					/// <returns></returns>
					/// <remarks></remarks>
					private bool FillSampler2d(ref RPDefDocument RPDefDoc, string processName)
					{
					   try
					   {
						  XmlNode localNode;
						  XmlDocument xmlLocalDoc = new XmlDocument();
						  localNode = xmlLocalDoc.CreateElement("Process");
						  string ProcessXml;
						  ProcessXml = string.Empty;
						  if (!GetProcessXml(processName, ref ProcessXml))
						  {

							 return false;
						  }

						  // The Sampler2d fragment is the template unchanged. The MS builder adds
						  // it only for the PAN raster and only without orthorectification.
						  localNode.InnerXml = ProcessXml;


						  myRasterItemStruct.Sampler2d = localNode.InnerXml;

						  return true;
					   }
					   catch (System.Exception ex)
					   {
						  return false;
					   }
					}
					/// <summary>
					/// Fills the pansharpen process.
					/// </summary>
					/// <param name="RPDefDoc">The RP def doc.</param>
					/// <param name="processName">Name of the process.</param>
					/// <param name="SingleRGBFile">if set to <c>true</c> [single RGB file].</param>
					/// <returns></returns>
					/// <remarks></remarks>
					private bool FillPansharpenProcess(ref RPDefDocument RPDefDoc, string processName, bool SingleRGBFile)
					{
					   try
					   {
						  XmlNode localNode;
						  XmlDocument xmlLocalDoc = new XmlDocument();
						  localNode = xmlLocalDoc.CreateElement("Process");
						  string ProcessXml;
						  ProcessXml = string.Empty;
						  if (!GetProcessXml(processName, ref ProcessXml))
						  {

							 return false;
						  }

						  localNode.InnerXml = ProcessXml;

						  try
						  {
							 // The pansharpen source raster is "RGB" when the MS data is a single
							 // RGB or BGRN file. Otherwise it is "RED", the Id of the raster that
							 // stacks the separate bands.
							 if (SingleRGBFile)
							 {
								if ((!(localNode.SelectSingleNode("//MSImageID") == null)))
								{
								   localNode.SelectSingleNode("//MSImageID").InnerText = "RGB";
								}
							 }
							 else
							 {
								if ((!(localNode.SelectSingleNode("//MSImageID") == null)))
								{
								   localNode.SelectSingleNode("//MSImageID").InnerText = "RED";
								}
							 }
							 // Each band weight is copied only when both the property and the
							 // template slot exist. Absent weights keep their template values.
							 if (myProcessProperties["Band1Weight"] != null)
							 {
								if (!((localNode.SelectSingleNode("//BandWeight-1") == null)))
								{
								   localNode.SelectSingleNode("//BandWeight-1").InnerText = myProcessProperties["Band1Weight"].ToString();
								}
							 }
							 if (myProcessProperties["Band2Weight"] != null)
							 {
								if (!((localNode.SelectSingleNode("//BandWeight-2") == null)))
								{
								   localNode.SelectSingleNode("//BandWeight-2").InnerText = myProcessProperties["Band2Weight"].ToString();
								}
							 }
							 if (myProcessProperties["Band3Weight"] != null)
							 {
								if (!((localNode.SelectSingleNode("//BandWeight-3") == null)))
								{
								   localNode.SelectSingleNode("//BandWeight-3").InnerText = myProcessProperties["Band3Weight"].ToString();
								}
							 }
							 if (myProcessProperties["Band4Weight"] != null)
							 {
								if (!((localNode.SelectSingleNode("//BandWeight-4") == null)))
								{
								   localNode.SelectSingleNode("//BandWeight-4").InnerText = myProcessProperties["Band4Weight"].ToString();
								}
							 }
							 // OutputNBands is set last and without a check. A template lacking it
							 // throws, but the swallowed error keeps the weights already written.
							 localNode.SelectSingleNode("//OutputNBands").InnerText = Conversions.ToString(myNumBandsInService);
						  }
						  catch (System.Exception ex)
						  {
						  }
						  myRasterItemStruct.Pansharpen = localNode.InnerXml;
						  return true;
					   }
					   catch (System.Exception ex)
					   {
						  return false;
					   }
					}
					/// <summary>
					/// Fills the extract band.
					/// </summary>
					/// <param name="RPDefDoc">The RP def doc.</param>
					/// <param name="processName">Name of the process.</param>
					/// <param name="BandWeightCheck">if set to <c>true</c> [band weight check].</param>
					/// <returns></returns>
					/// <remarks></remarks>
					private bool FillExtractBand(ref RPDefDocument RPDefDoc, string processName, bool BandWeightCheck = false)
					{
					   try
					   {
						  XmlNode localNode;
						  XmlDocument xmlLocalDoc = new XmlDocument();
						  localNode = xmlLocalDoc.CreateElement("Process");

						  string ProcessXml;
						  ProcessXml = string.Empty;
						  if (!GetProcessXml(processName, ref ProcessXml))
						  {

							 return false;
						  }
						  localNode.InnerXml = ProcessXml;

						  try
						  {
							 // Band sources 1 to 4 come from RedBand, GreenBand, BlueBand and
							 // AddBand. A missing property or the value "NONE" (any case) leaves
							 // the template's source.
							 if ((myProcessProperties["RedBand"] != null) && ((string.Compare(myProcessProperties["RedBand"].ToString().ToUpper(),"NONE",false) != 0)))
							 {
								if (!((localNode.SelectSingleNode("//BandSource-1") == null)))
								{
								   localNode.SelectSingleNode("//BandSource-1").InnerText = myProcessProperties["RedBand"].ToString();
								}
							 }
							 if ((myProcessProperties["GreenBand"] != null) && (string.Compare(myProcessProperties["GreenBand"].ToString().ToUpper(), "NONE",false) != 0))
							 {
								if (!((localNode.SelectSingleNode("//BandSource-2") == null)))
								{
								   localNode.SelectSingleNode("//BandSource-2").InnerText = myProcessProperties["GreenBand"].ToString();
								}
							 }
							 if ((myProcessProperties["BlueBand"] != null) && (string.Compare(myProcessProperties["BlueBand"].ToString().ToUpper(),"NONE",false) != 0))
							 {
								if (!((localNode.SelectSingleNode("//BandSource-3") == null)))
								{
								   localNode.SelectSingleNode("//BandSource-3").InnerText = myProcessProperties["BlueBand"].ToString();
								}
							 }
							 if ((myProcessProperties["AddBand"] != null) && (string.Compare(myProcessProperties["AddBand"].ToString().ToUpper(),"NONE",false) != 0))
							 {
								if (!((localNode.SelectSingleNode("//BandSource-4") == null)))
								{
								   localNode.SelectSingleNode("//BandSource-4").InnerText = myProcessProperties["AddBand"].ToString();
								}
							 }
							 // Same output-band rule as FillStackBand: with the check, Band4Weight
							 // read as 0 gives 3 bands and any other value gives 4. Without it,
							 // the service band count is used.
							 if (BandWeightCheck)
							 {
								if (Conversion.Val(RuntimeHelpers.GetObjectValue(myProcessProperties["Band4Weight"])) == 0)
								{

								   if (!((localNode.SelectSingleNode("//OutputNBands") == null)))
								   {
									  localNode.SelectSingleNode("//OutputNBands").InnerText = Conversions.ToString(3);
								   }
								}
								else
								{
								   if (!((localNode.SelectSingleNode("//OutputNBands") == null)))
								   {
									  localNode.SelectSingleNode("//OutputNBands").InnerText = Conversions.ToString(4);
								   }
								}
							 }
							 else
							 {
								if (!((localNode.SelectSingleNode("//OutputNBands") == null)))
								{
								   localNode.SelectSingleNode("//OutputNBands").InnerText = myNumBandsInService.ToString();

								}
							 }
						  }
						  catch (System.Exception ex)
						  {
						  }

						  myRasterItemStruct.ExtractBands = localNode.InnerXml;
						  return true;
					   }
					   catch (System.Exception ex)
					   {
						  return false;
					   }
					}

					/// <summary>
					/// Processes the PAN service.
					/// </summary>
					/// <param name="theRPDefDocuement">The RPDef document.</param>
					/// <param name="metadateFile">The metadate file.</param>
					/// <param name="returnRPDefXml">The return RPDef XML.</param>
					/// <returns></returns>
					/// <remarks></remarks>
					private bool ProcessPANService(ref RPDefDocument theRPDefDocuement, string metadateFile, ref string returnRPDefXml)
					{
					   try
					   {
						  // Resets the per-entry status under this builder's context name.
						  myRPDefEntryStatus.Clear(this.GetType().ToString() + ".ProcessPANService");

						  //Fill RPDef file
						  bool blnPanFlag;

						  blnPanFlag = false;
						  int i;
						  int from;
						  from = myComponentFiles.GetLowerBound(0);
						  int to;
						  to = myComponentFiles.GetUpperBound(0);
						  for (i = from; i <= to; i++)
						  {
							 // IndexOf returns -1 for no match and 0 for a match at the very
							 // start. A name beginning with PAN is therefore not treated as a pan
							 // component, while "x_1_pan_2.tif" is.
							 if (myComponentFiles.GetValue(i).ToString().ToUpper().IndexOf("PAN") > 0)
							 {
								blnPanFlag = true;
								string myFileName;
								myFileName = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(metadateFile), Conversions.ToString(myComponentFiles.GetValue(i)));
								if (!System.IO.File.Exists(myFileName))
								{
								   myRPDefEntryStatus.Append((long)StatusID.CantOpenSourceImage, string.Format(myResourceTable.GetValue("IKONOS.CantOpenSourceImage"), myFileName), "", myResourceTable.GetValue("IKONOS.CantOpenSourceImage.Details"));

								   return false;
								}
								// The group is selected before header properties are set. The
								// raster is selected only after AddRaster below.
								theRPDefDocuement.SelectDocument();

								//Fill the Raster Def Header Properties
								theRPDefDocuement.SetProperty(RPDefDocument.GroupProperty.RPDefGeneratorName, "IKONOS");
								theRPDefDocuement.SetPropertyXml(RPDefDocument.GroupProperty.Name, System.IO.Path.GetFileNameWithoutExtension(myComponentFiles[i]));
								theRPDefDocuement.SetPropertyXml(RPDefDocument.GroupProperty.LoPixelSize, "1");
								theRPDefDocuement.SetPropertyXml(RPDefDocument.GroupProperty.HiPixelSize, "1");
								theRPDefDocuement.SetPropertyXml(RPDefDocument.GroupProperty.NBands, "1");
								theRPDefDocuement.SetPropertyXml(RPDefDocument.GroupProperty.PixelType, myISDefDocument.GetProperty(ISDefDocument.Property.InputPixelType));
								theRPDefDocuement.SetPropertyXml(RPDefDocument.GroupProperty.BitDepth, myISDefDocument.GetProperty(ISDefDocument.Property.InputBitDepth));
								theRPDefDocuement.SetPropertyXml(RPDefDocument.GroupProperty.ColorSpace, myISDefDocument.GetProperty(ISDefDocument.Property.InputColorSpace));

								//Fill Properties form Source RPDef

								FillPropertiesFromSourceRPDef(myBandRPDefGen.GeneratedRPDefs, ref theRPDefDocuement, i, ref myRasterItemStruct);

								//Add new raster

								if (!theRPDefDocuement.AddRaster())
								{
								   return false;
								}

								//Fill Ractser properties
								theRPDefDocuement.SelectRaster(theRPDefDocuement.RasterCount - 1);
								// Set after the source values are copied, so Pixelsize 1 here
								// overrides the source's pixel size.
								myRasterItemStruct.Id = CPAN_ID_;
								myRasterItemStruct.Description = "Primary";
								myRasterItemStruct.Enabled = "True";
								myRasterItemStruct.SkipGroupProcess = "False";
								myRasterItemStruct.Source = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(metadateFile), Conversions.ToString(myComponentFiles.GetValue(i)));
								myRasterItemStruct.Pixelsize = Conversions.ToString(1);
								myRasterItemStruct.MinPixelSize = Conversions.ToString(0);
								myRasterItemStruct.MaxPixelSize = "";
								myRasterItemStruct.FormatName = "";

								// Must run before FillRasterXml, because the struct is copied into
								// that call.
								FillConvolutionFilter(ref theRPDefDocuement, "ConvolutionFilter");

								if (!FillRasterXml(ref theRPDefDocuement, myRasterItemStruct))
								{
								   return false;
								}
								//Handle DEM raster
								if (string.Compare(myProcessParameterStruct.ElivationType.Trim().ToUpper(), CDEM_ID_,false) == 0 & myProcessParameterStruct.OrthoRectify)
								{
								   myRasterItemStruct = new Structures.myRasterItem();
								   if (System.IO.File.Exists(myProcessParameterStruct.DemFile))
								   {
									  // .FLT switches to the BinaryFlt generator with format RAW
									  // and .ISREF to the ImageService generator with format
									  // ISCLIENT. Any other extension reuses the current generator
									  // and leaves the format for FillRasterXml to derive.
									  if (string.Compare(System.IO.Path.GetExtension(myProcessParameterStruct.DemFile).ToUpper(),".FLT",false) == 0)
									  {
										 LoadRPDefGenerator(FltRpDenGenNameConst,true);
										 myRasterItemStruct.FormatName = "RAW";
									  }
									  else if (string.Compare(System.IO.Path.GetExtension(myProcessParameterStruct.DemFile).ToUpper(),".ISREF",false) == 0)
									  {
										 LoadRPDefGenerator(ImageServiceRpDenGenNameConst, true);
										 myRasterItemStruct.FormatName = "ISCLIENT";
									  }
									  theRPDefDocuement.SelectDocument();
									  string[] sarray = new string[1];
									  sarray.SetValue(myProcessParameterStruct.DemFile, 0);
									  // Runs the generator on the DEM alone, so index 0 of
									  // GeneratedRPDefs now holds the DEM. Passing false and true
									  // keeps the header unchanged and leaves Warp-Affine enabled.
									  if (!FillSourceRPDefDocument(sarray, ref myProcessProperties))
									  {
										 return false;
									  }
									  FillPropertiesFromSourceRPDef(myBandRPDefGen.GeneratedRPDefs, ref theRPDefDocuement, 0, ref myRasterItemStruct, false, true);
									  if (!theRPDefDocuement.AddRaster())
									  {
										 return false;
									  }
									  theRPDefDocuement.SelectRaster(theRPDefDocuement.RasterCount - 1);
									  // The DEM raster is disabled and skips group processing. It
									  // keeps the source's pixel size and chain. Its Id matches
									  // the default DemSourceID in the Ortho process.
									  myRasterItemStruct.Id = CDEM_ID_;
									  myRasterItemStruct.Description = "";
									  //' Only use DEM for orthorectification
									  myRasterItemStruct.Enabled = "False";
									  myRasterItemStruct.SkipGroupProcess = "True";
									  myRasterItemStruct.Source = myProcessParameterStruct.DemFile;
									  if (!FillRasterXml(ref theRPDefDocuement, myRasterItemStruct))
									  {
										 return false;
									  }
								   }
								}
								// Overwritten after each pan component, so the final value holds
								// every raster added so far.
								returnRPDefXml = theRPDefDocuement.ToString();
							 }
						  }

						  return true;
					   }
					   catch (System.Exception ex)
					   {
						  myRPDefEntryStatus.Append((long)StatusID.FatalError, ex.Message.ToString(), "", "");
						  return false;
					   }
					}
					/// <summary>
					/// Processes the prepansharpened service.
					/// </summary>
					/// <param name="theRPDefDocuement">The RPDef document.</param>
					/// <param name="metadateFile">The metadate file.</param>
					/// <param name="returnRPDefXml">The return RPDef XML.</param>
					/// <returns></returns>
					/// <remarks></remarks>
					private bool ProcessPrepansharpenedService(ref RPDefDocument theRPDefDocuement,string metadateFile,ref string returnRPDefXml)
					{
					   try
					   {
						  int i = 0;
						  int from;
						  int to;
						  myRPDefEntryStatus.Clear(this.GetType().ToString() + ".ProcessPrepansharpenedService");
						  //Fill RPDef file
						  theRPDefDocuement.SelectDocument();
						  //Fill the Raster Def Header Properties
						  theRPDefDocuement.SetProperty(RPDefDocument.GroupProperty.RPDefGeneratorName, "IKONOS");
						  // The header name comes from the first component, whatever band it is.
						  // The band count is fixed at 3.
						  theRPDefDocuement.SetPropertyXml(RPDefDocument.GroupProperty.Name, System.IO.Path.GetFileNameWithoutExtension(Conversions.ToString(myComponentFiles.GetValue(i))));
						  theRPDefDocuement.SetPropertyXml(RPDefDocument.GroupProperty.LoPixelSize, "1");
						  theRPDefDocuement.SetPropertyXml(RPDefDocument.GroupProperty.HiPixelSize, "1");
						  theRPDefDocuement.SetPropertyXml(RPDefDocument.GroupProperty.NBands, "3");
						  theRPDefDocuement.SetPropertyXml(RPDefDocument.GroupProperty.PixelType, myISDefDocument.GetProperty(ISDefDocument.Property.InputPixelType));
						  theRPDefDocuement.SetPropertyXml(RPDefDocument.GroupProperty.BitDepth, myISDefDocument.GetProperty(ISDefDocument.Property.InputBitDepth));
						  theRPDefDocuement.SetPropertyXml(RPDefDocument.GroupProperty.ColorSpace, myISDefDocument.GetProperty(ISDefDocument.Property.InputColorSpace));
						  bool blnRGBImageFound;
						  short numMatchedBands;
						  blnRGBImageFound = false;
						  numMatchedBands = 0;
						  from = myComponentFiles.GetLowerBound(0);
						  to = myComponentFiles.GetUpperBound(0);
						  // An RGB component ends the scan. Otherwise each name adds one for every
						  // RED, GRN or BLU it contains, so red, green and blue files give 3. A
						  // fourth file that also matched would give 4 and fail the check below.
						  for (i = from; i <= to; i++)
						  {
							 if (myComponentFiles.GetValue(i).ToString().ToUpper().IndexOf("RGB") > 0)
							 {
								blnRGBImageFound = true;
								break;
							 }
							 else
							 {
								if (myComponentFiles.GetValue(i).ToString().ToUpper().IndexOf("RED") > 0)
								{
								   numMatchedBands = (short)(numMatchedBands + 1);
								}
								if (myComponentFiles.GetValue(i).ToString().ToUpper().IndexOf("GRN") > 0)
								{
								   numMatchedBands = (short)(numMatchedBands + 1);
								}
								if (myComponentFiles.GetValue(i).ToString().ToUpper().IndexOf("BLU") > 0)
								{
								   numMatchedBands = (short)(numMatchedBands + 1);
								}
							 }
						  }
						  // The service is rejected unless a single RGB file was found or exactly
						  // three band matches were counted.
						  if (!(blnRGBImageFound | numMatchedBands == 3))
						  {
							 myRPDefEntryStatus.Append((long)StatusID.CantOpenMetFile, myResourceTable.GetValue("IKONOS.RGBImageNotFound"), "", "");
							 return false;
						  }
						  from = myComponentFiles.GetLowerBound(0);
						  to = myComponentFiles.GetUpperBound(0);
						  for (i = from; i <= to; i++)
						  {
							 // With an RGB file, only that file becomes a raster: the enabled
							 // primary "RGB", with extract bands and the header taken from the
							 // source.
							 if (blnRGBImageFound)
							 {
								if (myComponentFiles.GetValue(i).ToString().ToUpper().IndexOf("RGB") > 0)
								{
								   myRasterItemStruct = new Structures.myRasterItem();

								   string myFileName;
								   myFileName = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(metadateFile), Conversions.ToString(myComponentFiles.GetValue(i)));
								   if (!System.IO.File.Exists(myFileName))
								   {
									  myRPDefEntryStatus.Append((long)StatusID.CantOpenSourceImage, string.Format(myResourceTable.GetValue("IKONOS.CantOpenSourceImage"), myFileName), "", myResourceTable.GetValue("IKONOS.CantOpenSourceImage.Details"));

								   return false;
								   }

								   theRPDefDocuement.SelectDocument();
								   //Fill Properties form Source RPDef
								   FillPropertiesFromSourceRPDef(myBandRPDefGen.GeneratedRPDefs, ref theRPDefDocuement, i, ref myRasterItemStruct);

								   //Add new raster
								   if (!theRPDefDocuement.AddRaster())
								   {
									  return false;
								   }

								   //Fill Ractser properties
								   theRPDefDocuement.SelectRaster(theRPDefDocuement.RasterCount - 1);
								   myRasterItemStruct.Id = "RGB";
								   myRasterItemStruct.Description = "Primary";
								   myRasterItemStruct.Enabled = "True";
								   myRasterItemStruct.SkipGroupProcess = "False";
								   myRasterItemStruct.Source = myFileName;
								   myRasterItemStruct.Pixelsize = Conversions.ToString(1);
								   myRasterItemStruct.MinPixelSize = Conversions.ToString(0);
								   myRasterItemStruct.MaxPixelSize = "";
								   myRasterItemStruct.FormatName = "";

								   FillExtractBand(ref theRPDefDocuement, "ExtractBands");
								   if (!FillRasterXml(ref theRPDefDocuement, myRasterItemStruct))
								   {
									  return false;
								   }
								}
							 }
							 else
							 {
								// Without an RGB file, the RED component becomes the enabled
								// primary. It stacks the GRN, BLU and NIR rasters and extracts
								// bands, so those are added as disabled rasters that skip group
								// processing and leave the header alone.
								if (myComponentFiles.GetValue(i).ToString().ToUpper().IndexOf("RED") > 0)
								{
								   myRasterItemStruct = new Structures.myRasterItem();

								   string myFilename;
								   myFilename = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(metadateFile), Conversions.ToString(myComponentFiles.GetValue(i)));
								   if (!System.IO.File.Exists(myFilename))
								   {
									  myRPDefEntryStatus.Append((long)StatusID.CantOpenSourceImage, string.Format(myResourceTable.GetValue("IKONOS.CantOpenSourceImage"), myFilename), "", myResourceTable.GetValue("IKONOS.CantOpenSourceImage.Details"));

								   return false;
								   }

								   theRPDefDocuement.SelectDocument();
								   //Fill Properties form Source RPDef
								   FillPropertiesFromSourceRPDef(myBandRPDefGen.GeneratedRPDefs, ref theRPDefDocuement, i, ref myRasterItemStruct);

								   //Add new raster
								   if (!theRPDefDocuement.AddRaster())
								   {
									  return false;
								   }

								   //Fill Ractser properties
								   theRPDefDocuement.SelectRaster(theRPDefDocuement.RasterCount - 1);
								   myRasterItemStruct.Id = "RED";
								   myRasterItemStruct.Description = "Primary";
								   myRasterItemStruct.Enabled = "True";
								   myRasterItemStruct.SkipGroupProcess = "False";
								   myRasterItemStruct.Source = myFilename;
								   myRasterItemStruct.Pixelsize = Conversions.ToString(1);
								   myRasterItemStruct.MinPixelSize = Conversions.ToString(0);
								   myRasterItemStruct.MaxPixelSize = "";
								   myRasterItemStruct.FormatName = "";

								   // The stacking fragment is filled before extraction.
								   // FillRasterXml appends them in that order.
								   FillStackBand(ref theRPDefDocuement, "StackBands");
								   FillExtractBand(ref theRPDefDocuement, "ExtractBands");
								   if (!FillRasterXml(ref theRPDefDocuement, myRasterItemStruct))
								   {
									  return false;
								   }
								}
								if (myComponentFiles.GetValue(i).ToString().ToUpper().IndexOf("GRN") > 0)
								{
								   myRasterItemStruct = new Structures.myRasterItem();

								   string myFilename;
								   myFilename = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(metadateFile), Conversions.ToString(myComponentFiles.GetValue(i)));
								   if (!System.IO.File.Exists(myFilename))
								   {
									  myRPDefEntryStatus.Append((long)StatusID.CantOpenSourceImage, string.Format(myResourceTable.GetValue("IKONOS.CantOpenSourceImage"), myFilename), "", myResourceTable.GetValue("IKONOS.CantOpenSourceImage.Details"));

								   return false;
								   }

								   theRPDefDocuement.SelectDocument();
								   //Fill Properties form Source RPDef
								   FillPropertiesFromSourceRPDef(myBandRPDefGen.GeneratedRPDefs, ref theRPDefDocuement, i, ref myRasterItemStruct, false);

								   //Add new raster

								   if (!theRPDefDocuement.AddRaster())
								   {
									  return false;
								   }

								   //Fill Ractser properties
								   theRPDefDocuement.SelectRaster(theRPDefDocuement.RasterCount - 1);
								   myRasterItemStruct.Id = "GRN";
								   myRasterItemStruct.Description = "Primary";
								   myRasterItemStruct.Enabled = "False";
								   myRasterItemStruct.SkipGroupProcess = "True";
								   myRasterItemStruct.Source = myFilename;
								   myRasterItemStruct.Pixelsize = Conversions.ToString(1);
								   myRasterItemStruct.MinPixelSize = Conversions.ToString(0);
								   myRasterItemStruct.MaxPixelSize = "";
								   myRasterItemStruct.FormatName = "";
								   if (!FillRasterXml(ref theRPDefDocuement, myRasterItemStruct))
								   {
									  return false;
								   }
								}
								if (myComponentFiles.GetValue(i).ToString().ToUpper().IndexOf("BLU") > 0)
								{
								   myRasterItemStruct = new Structures.myRasterItem();

								   string myFilename;
								   myFilename = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(metadateFile), Conversions.ToString(myComponentFiles.GetValue(i)));
								   if (!System.IO.File.Exists(myFilename))
								   {
									  myRPDefEntryStatus.Append((long)StatusID.CantOpenSourceImage, string.Format(myResourceTable.GetValue("IKONOS.CantOpenSourceImage"), myFilename), "", myResourceTable.GetValue("IKONOS.CantOpenSourceImage.Details"));

								   return false;
								   }

								   theRPDefDocuement.SelectDocument();
								   //Fill Properties form Source RPDef
								   FillPropertiesFromSourceRPDef(myBandRPDefGen.GeneratedRPDefs, ref theRPDefDocuement, i, ref myRasterItemStruct, false);

								   //Add new raster

								   if (!theRPDefDocuement.AddRaster())
								   {
									  return false;
								   }

								   //Fill Ractser properties
								   theRPDefDocuement.SelectRaster(theRPDefDocuement.RasterCount - 1);
								   myRasterItemStruct.Id = "BLU";
								   myRasterItemStruct.Description = "Primary";
								   myRasterItemStruct.Enabled = "False";
								   myRasterItemStruct.SkipGroupProcess = "True";
								   myRasterItemStruct.Source = myFilename;
								   myRasterItemStruct.Pixelsize = Conversions.ToString(1);
								   myRasterItemStruct.MinPixelSize = Conversions.ToString(0);
								   myRasterItemStruct.MaxPixelSize = "";
								   myRasterItemStruct.FormatName = "";

								   if (!FillRasterXml(ref theRPDefDocuement, myRasterItemStruct))
								   {
									  return false;
								   }
								}
								if (myComponentFiles.GetValue(i).ToString().ToUpper().IndexOf("NIR") > 0)
								{
								   myRasterItemStruct = new Structures.myRasterItem();

								   string myFilename;
								   myFilename = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(metadateFile), Conversions.ToString(myComponentFiles.GetValue(i)));
								   if (!System.IO.File.Exists(myFilename))
								   {
									  myRPDefEntryStatus.Append((long)StatusID.CantOpenSourceImage, string.Format(myResourceTable.GetValue("IKONOS.CantOpenSourceImage"), myFilename), "", myResourceTable.GetValue("IKONOS.CantOpenSourceImage.Details"));

								   return false;
								   }

								   theRPDefDocuement.SelectDocument();
								   //Fill Properties form Source RPDef
								   FillPropertiesFromSourceRPDef(myBandRPDefGen.GeneratedRPDefs, ref theRPDefDocuement, i, ref myRasterItemStruct, false);

								   //Add new raster

								   if (!theRPDefDocuement.AddRaster())
								   {
									  return false;
								   }

								   //Fill Ractser properties
								   theRPDefDocuement.SelectRaster(theRPDefDocuement.RasterCount - 1);
								   myRasterItemStruct.Id = "NIR";
								   myRasterItemStruct.Description = "Primary";
								   myRasterItemStruct.Enabled = "False";
								   myRasterItemStruct.SkipGroupProcess = "True";
								   myRasterItemStruct.Source = myFilename;
								   myRasterItemStruct.Pixelsize = Conversions.ToString(1);
								   myRasterItemStruct.MinPixelSize = Conversions.ToString(0);
								   myRasterItemStruct.MaxPixelSize = "";
								   myRasterItemStruct.FormatName = "";

								   if (!FillRasterXml(ref theRPDefDocuement, myRasterItemStruct))
								   {
									  return false;
								   }
								}
							 }
						  }
						  //Handle DEM raster
						  if (string.Compare(myProcessParameterStruct.ElivationType.Trim().ToUpper(),CDEM_ID_,false) == 0 & myProcessParameterStruct.OrthoRectify)
						  {
							 myRasterItemStruct = new Structures.myRasterItem();
							 if (System.IO.File.Exists(myProcessParameterStruct.DemFile))
							 {
								if (string.Compare(System.IO.Path.GetExtension(myProcessParameterStruct.DemFile).ToUpper(),".FLT",false) == 0)
								{
								   LoadRPDefGenerator(FltRpDenGenNameConst,true);
								   myRasterItemStruct.FormatName = "RAW";
								}
								else if (string.Compare(System.IO.Path.GetExtension(myProcessParameterStruct.DemFile).ToUpper(), ".ISREF",false) == 0)
								{
								   LoadRPDefGenerator(ImageServiceRpDenGenNameConst,true);
								   myRasterItemStruct.FormatName = "ISCLIENT";
								}
								theRPDefDocuement.SelectDocument();
								string[] sarray = new string[1];
								sarray.SetValue(myProcessParameterStruct.DemFile, 0);
								if (!FillSourceRPDefDocument(sarray, ref myProcessProperties))
								{
								   return false;
								}
								FillPropertiesFromSourceRPDef(myBandRPDefGen.GeneratedRPDefs, ref theRPDefDocuement, 0, ref myRasterItemStruct, false, true);
								if (!theRPDefDocuement.AddRaster())
								{
								   return false;
								}
								theRPDefDocuement.SelectRaster(theRPDefDocuement.RasterCount - 1);
								myRasterItemStruct.Id = CDEM_ID_;
								myRasterItemStruct.Description = "";
								//' Only use DEM for orthorectification
								myRasterItemStruct.Enabled = "False";
								myRasterItemStruct.SkipGroupProcess = "True";
								myRasterItemStruct.Source = myProcessParameterStruct.DemFile;

								if (!FillRasterXml(ref theRPDefDocuement, myRasterItemStruct))
								{
								   return false;
								}
							 }
						  }

						  returnRPDefXml = theRPDefDocuement.ToString();

						  return true;
					   }
					   catch (System.Exception ex)
					   {
						  myRPDefEntryStatus.Append((long)StatusID.FatalError, ex.Message.ToString(), "", "");
						  return false;
					   }
					}

					/// <summary>
					/// Processes the MS service.
					/// </summary>
					/// <param name="theRPDefDocuement">The RPDef document.</param>
					/// <param name="metadateFile">The metadate file.</param>
					/// <param name="returnRPDefXml">The return RPDef XML.</param>
					/// <returns></returns>
					/// <remarks></remarks>
					private bool ProcessMSService(ref RPDefDocument theRPDefDocuement, string metadateFile, ref string returnRPDefXml)
					{
					   try
					   {
						  int i = 0;
						  int from;
						  int to;
						  myRPDefEntryStatus.Clear(this.GetType().ToString() + ".ProcessMSService");
						  //Fill RPDef file
						  theRPDefDocuement.SelectDocument();
						  //Fill the Raster Def Header Properties
						  theRPDefDocuement.SetProperty(RPDefDocument.GroupProperty.RPDefGeneratorName, "IKONOS");
						  theRPDefDocuement.SetPropertyXml(RPDefDocument.GroupProperty.Name, System.IO.Path.GetFileNameWithoutExtension(Conversions.ToString(myComponentFiles.GetValue(i))));
						  theRPDefDocuement.SetPropertyXml(RPDefDocument.GroupProperty.LoPixelSize, "1");
						  // The MS group spans pixel sizes 1 to 4. Without pansharpening the lower
						  // bound is raised to 4 below.
						  theRPDefDocuement.SetPropertyXml(RPDefDocument.GroupProperty.HiPixelSize, "4");
						  theRPDefDocuement.SetPropertyXml(RPDefDocument.GroupProperty.NBands, myISDefDocument.GetProperty(ISDefDocument.Property.InputNBands));
						  theRPDefDocuement.SetPropertyXml(RPDefDocument.GroupProperty.PixelType, myISDefDocument.GetProperty(ISDefDocument.Property.InputPixelType));
						  theRPDefDocuement.SetPropertyXml(RPDefDocument.GroupProperty.BitDepth, myISDefDocument.GetProperty(ISDefDocument.Property.InputBitDepth));
						  theRPDefDocuement.SetPropertyXml(RPDefDocument.GroupProperty.ColorSpace, myISDefDocument.GetProperty(ISDefDocument.Property.InputColorSpace));

						  bool blnPanFlag;
						  bool blnRGBImageFound;
						  short numMatchedBands;
						  blnPanFlag = false;
						  blnRGBImageFound = false;
						  numMatchedBands = 0;
						  from = myComponentFiles.GetLowerBound(0);
						  to = myComponentFiles.GetUpperBound(0);
						  for (i = from; i <= to; i++)
						  {
							 // "BGRN" and "RGB" both mark a single multiband file. A BGRN name
							 // also contains GRN and so adds to the band count, which does not
							 // matter once the RGB flag is set.
							 if (myComponentFiles.GetValue(i).ToString().ToUpper().IndexOf("BGRN") > 0)
							 {
								blnRGBImageFound = true;
							 }
							 if (myComponentFiles.GetValue(i).ToString().ToUpper().IndexOf("RGB") > 0)
							 {
								blnRGBImageFound = true;
							 }
							 if (myComponentFiles.GetValue(i).ToString().ToUpper().IndexOf("RED") > 0)
							 {
								numMatchedBands = (short)(numMatchedBands + 1);
							 }
							 if (myComponentFiles.GetValue(i).ToString().ToUpper().IndexOf("GRN") > 0)
							 {
								numMatchedBands = (short)(numMatchedBands + 1);
							 }
							 if (myComponentFiles.GetValue(i).ToString().ToUpper().IndexOf("BLU") > 0)
							 {
								numMatchedBands = (short)(numMatchedBands + 1);
							 }
							 if (myComponentFiles.GetValue(i).ToString().ToUpper().IndexOf("PAN") > 0)
							 {
								// A pan component counts only when pansharpening is enabled.
								// blnPanFlag then decides the MS raster's minimum pixel size and
								// whether its header is updated.
								if (MydoPansharpenFlag)
								{
								   blnPanFlag = true;
								}
							 }
						  }
						  if (!MydoPansharpenFlag)
						  {
							 theRPDefDocuement.SetPropertyXml(RPDefDocument.GroupProperty.LoPixelSize, "4");
						  }
						  // Needs either a single RGB or BGRN file or exactly three red, green and
						  // blue matches, the same rule as the prepansharpened service.
						  if (!(blnRGBImageFound | numMatchedBands == 3))
						  {
							 myRPDefEntryStatus.Append((long)StatusID.CantOpenMetFile, myResourceTable.GetValue("IKONOS.RGBImageNotFound"), "", "");
							 return false;
						  }
						  from = myComponentFiles.GetLowerBound(0);
						  to = myComponentFiles.GetUpperBound(0);
						  for (i = from; i <= to; i++)
						  {
							 // The pansharpened PAN raster is the enabled primary for pixel sizes
							 // 0 to 4. It gets a convolution filter, a sampler only without
							 // orthorectification, and the pansharpen process that points at the
							 // RGB or RED raster.
							 if (MydoPansharpenFlag && myComponentFiles.GetValue(i).ToString().ToUpper().IndexOf("PAN") > 0)
							 {
								string myFileName;
								myFileName = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(metadateFile), Conversions.ToString(myComponentFiles.GetValue(i)));
								if (!System.IO.File.Exists(myFileName))
								{
								   myRPDefEntryStatus.Append((long)StatusID.CantOpenSourceImage, string.Format(myResourceTable.GetValue("IKONOS.CantOpenSourceImage"), myFileName), "", myResourceTable.GetValue("IKONOS.CantOpenSourceImage.Details"));

								   return false;
								}

								theRPDefDocuement.SelectDocument();
								//Fill Properties form Source RPDef
								FillPropertiesFromSourceRPDef(myBandRPDefGen.GeneratedRPDefs, ref theRPDefDocuement, i, ref myRasterItemStruct);

								//Add new raster

								if (!theRPDefDocuement.AddRaster())
								{
								   return false;
								}

								//Fill Ractser properties
								theRPDefDocuement.SelectRaster(theRPDefDocuement.RasterCount - 1);
								myRasterItemStruct.Id = CPAN_ID_;
								myRasterItemStruct.Description = "Primary";
								myRasterItemStruct.Enabled = "True";
								myRasterItemStruct.SkipGroupProcess = "False";
								myRasterItemStruct.Source = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(metadateFile), Conversions.ToString(myComponentFiles.GetValue(i)));
								myRasterItemStruct.Pixelsize = Conversions.ToString(1);
								myRasterItemStruct.MinPixelSize = Conversions.ToString(0);
								myRasterItemStruct.MaxPixelSize = Conversions.ToString(4);
								myRasterItemStruct.FormatName = "";

								FillConvolutionFilter(ref theRPDefDocuement, "ConvolutionFilter");
								if (!myProcessParameterStruct.OrthoRectify)
								{
								   FillSampler2d(ref theRPDefDocuement, "Sampler2d");
								}
								if (MydoPansharpenFlag)
								{
								   FillPansharpenProcess(ref theRPDefDocuement, "Pansharpen", blnRGBImageFound);
								}
								if (!FillRasterXml(ref theRPDefDocuement, myRasterItemStruct))
								{
								   return false;
								}
							 }
							 if (blnRGBImageFound)
							 {
								// A single RGB or BGRN file yields two rasters from the same
								// source. "RGB" is disabled and feeds pansharpening. "MS2" is
								// enabled and is shown at pixel size 4.
								if (myComponentFiles.GetValue(i).ToString().ToUpper().IndexOf("RGB") > 0 | myComponentFiles.GetValue(i).ToString().ToUpper().IndexOf("BGRN") > 0)
								{
								   myRasterItemStruct = new Structures.myRasterItem();

								   string myFileName;
								   myFileName = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(metadateFile), Conversions.ToString(myComponentFiles.GetValue(i)));
								   if (!System.IO.File.Exists(myFileName))
								   {
									  myRPDefEntryStatus.Append((long)StatusID.CantOpenSourceImage, string.Format(myResourceTable.GetValue("IKONOS.CantOpenSourceImage"), myFileName), "", myResourceTable.GetValue("IKONOS.CantOpenSourceImage.Details"));

								   return false;
								   }

								   theRPDefDocuement.SelectDocument();
								   //Fill Properties form Source RPDef
								   FillPropertiesFromSourceRPDef(myBandRPDefGen.GeneratedRPDefs, ref theRPDefDocuement, i, ref myRasterItemStruct, !blnPanFlag);

								   //Add new raster

								   if (!theRPDefDocuement.AddRaster())
								   {
									  return false;
								   }

								   //Fill Ractser properties
								   theRPDefDocuement.SelectRaster(theRPDefDocuement.RasterCount - 1);
								   myRasterItemStruct.Id = "RGB";
								   myRasterItemStruct.Description = "Primary";
								   myRasterItemStruct.Enabled = "False";
								   myRasterItemStruct.SkipGroupProcess = "True";
								   myRasterItemStruct.Source = myFileName;
								   myRasterItemStruct.Pixelsize = Conversions.ToString(4);
								   myRasterItemStruct.MinPixelSize = Conversions.ToString(0);
								   myRasterItemStruct.MaxPixelSize = "";
								   myRasterItemStruct.FormatName = "";

								   FillExtractBand(ref theRPDefDocuement, "ExtractBands");
								   if (!FillRasterXml(ref theRPDefDocuement, myRasterItemStruct))
								   {
									  return false;
								   }
								   // The struct is not reset between the two rasters, so MS2 keeps
								   // the chain and format info copied for RGB. ExtractBands is
								   // refilled for it below.
								   if (!theRPDefDocuement.AddRaster())
								   {
									  return false;
								   }
								   theRPDefDocuement.SelectRaster(theRPDefDocuement.RasterCount - 1);
								   myRasterItemStruct.Id = "MS2";
								   myRasterItemStruct.Description = "Primary";
								   myRasterItemStruct.Enabled = "True";
								   myRasterItemStruct.SkipGroupProcess = "False";
								   myRasterItemStruct.Source = myFileName;
								   myRasterItemStruct.Pixelsize = Conversions.ToString(4);
								   // With a PAN raster present, MS2's minimum pixel size is 4,
								   // meeting the PAN raster's maximum of 4. Otherwise MS2 starts
								   // at 0.
								   if (blnPanFlag)
								   {
									  myRasterItemStruct.MinPixelSize = Conversions.ToString(4);
								   }
								   else
								   {
									  myRasterItemStruct.MinPixelSize = Conversions.ToString(0);
								   }
								   myRasterItemStruct.MaxPixelSize = "";
								   myRasterItemStruct.FormatName = "";
								   FillExtractBand(ref theRPDefDocuement, "ExtractBands");
								   if (!FillRasterXml(ref theRPDefDocuement, myRasterItemStruct))
								   {
									  return false;
								   }
								}
							 }
							 else
							 {
								if (myComponentFiles.GetValue(i).ToString().ToUpper().IndexOf("RED") > 0)
								{
								   myRasterItemStruct = new Structures.myRasterItem();

								   string myFilename;
								   myFilename = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(metadateFile), Conversions.ToString(myComponentFiles.GetValue(i)));
								   if (!System.IO.File.Exists(myFilename))
								   {
									  myRPDefEntryStatus.Append((long)StatusID.CantOpenSourceImage, string.Format(myResourceTable.GetValue("IKONOS.CantOpenSourceImage"), myFilename), "", myResourceTable.GetValue("IKONOS.CantOpenSourceImage.Details"));

									  return false;
								   }

								   theRPDefDocuement.SelectDocument();
								   //Fill Properties form Source RPDef
								   FillPropertiesFromSourceRPDef(myBandRPDefGen.GeneratedRPDefs, ref theRPDefDocuement, i, ref myRasterItemStruct, !blnPanFlag);

								   //Add new raster

								   if (!theRPDefDocuement.AddRaster())
								   {
									  return false;
								   }

								   //Fill Ractser properties
								   theRPDefDocuement.SelectRaster(theRPDefDocuement.RasterCount - 1);
								   myRasterItemStruct.Id = "RED";
								   myRasterItemStruct.Description = "Primary";
								   myRasterItemStruct.Enabled = "False";
								   myRasterItemStruct.SkipGroupProcess = "True";
								   myRasterItemStruct.Source = myFilename;
								   myRasterItemStruct.Pixelsize = Conversions.ToString(4);
								   myRasterItemStruct.MinPixelSize = Conversions.ToString(0);
								   myRasterItemStruct.MaxPixelSize = "";
								   myRasterItemStruct.FormatName = "";

								   // For the RED raster the band-weight check is used, so its
								   // stack and extract produce 3 or 4 bands depending on
								   // Band4Weight.
								   FillStackBand(ref theRPDefDocuement, "StackBands", true);
								   FillExtractBand(ref theRPDefDocuement, "ExtractBands", true);
								   if (!FillRasterXml(ref theRPDefDocuement, myRasterItemStruct))
								   {
									  return false;
								   }
								   if (!theRPDefDocuement.AddRaster())
								   {
									  return false;
								   }
								   theRPDefDocuement.SelectRaster(theRPDefDocuement.RasterCount - 1);
								   myRasterItemStruct.Id = "MS2";
								   myRasterItemStruct.Description = "Primary";
								   myRasterItemStruct.Enabled = "True";
								   myRasterItemStruct.SkipGroupProcess = "False";
								   myRasterItemStruct.Source = myFilename;
								   myRasterItemStruct.Pixelsize = Conversions.ToString(4);
								   if (blnPanFlag)
								   {
									  myRasterItemStruct.MinPixelSize = Conversions.ToString(4);
								   }
								   else
								   {
									  myRasterItemStruct.MinPixelSize = Conversions.ToString(0);
								   }
								   myRasterItemStruct.MaxPixelSize = "";
								   myRasterItemStruct.FormatName = "";
								   // MS2 refills stacking and extraction without the check, so it
								   // outputs the service band count. These calls replace the RED
								   // raster's fragments still in the struct.
								   FillStackBand(ref theRPDefDocuement, "StackBands");
								   FillExtractBand(ref theRPDefDocuement, "ExtractBands");
								   if (!FillRasterXml(ref theRPDefDocuement, myRasterItemStruct))
								   {
									  return false;
								   }
								}
								// GRN, BLU and NIR rasters are disabled, skip group processing and
								// leave the header alone. They exist to be stacked by the RED and
								// MS2 rasters.
								if (myComponentFiles.GetValue(i).ToString().ToUpper().IndexOf("GRN") > 0)
								{
								   myRasterItemStruct = new Structures.myRasterItem();

								   string myFilename;
								   myFilename = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(metadateFile), Conversions.ToString(myComponentFiles.GetValue(i)));
								   if (!System.IO.File.Exists(myFilename))
								   {
									  myRPDefEntryStatus.Append((long)StatusID.CantOpenSourceImage, string.Format(myResourceTable.GetValue("IKONOS.CantOpenSourceImage"), myFilename), "", myResourceTable.GetValue("IKONOS.CantOpenSourceImage.Details"));

								   return false;
								   }

								   theRPDefDocuement.SelectDocument();
								   //Fill Properties form Source RPDef
								   FillPropertiesFromSourceRPDef(myBandRPDefGen.GeneratedRPDefs, ref theRPDefDocuement, i, ref myRasterItemStruct, false);

								   //Add new raster

								   if (!theRPDefDocuement.AddRaster())
								   {

								   return false;
								   }

								   //Fill Ractser properties
								   theRPDefDocuement.SelectRaster(theRPDefDocuement.RasterCount - 1);
								   myRasterItemStruct.Id = "GRN";
								   myRasterItemStruct.Description = "Primary";
								   myRasterItemStruct.Enabled = "False";
								   myRasterItemStruct.SkipGroupProcess = "True";
								   myRasterItemStruct.Source = myFilename;
								   myRasterItemStruct.Pixelsize = Conversions.ToString(4);
								   myRasterItemStruct.MinPixelSize = Conversions.ToString(0);
								   myRasterItemStruct.MaxPixelSize = "";
								   myRasterItemStruct.FormatName = "";
								   if (!FillRasterXml(ref theRPDefDocuement, myRasterItemStruct))
								   {
									  return false;
								   }
								}
								if (myComponentFiles.GetValue(i).ToString().ToUpper().IndexOf("BLU") > 0)
								{
								   myRasterItemStruct = new Structures.myRasterItem();

								   string myFilename;
								   myFilename = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(metadateFile), Conversions.ToString(myComponentFiles.GetValue(i)));
								   if (!System.IO.File.Exists(myFilename))
								   {
									  myRPDefEntryStatus.Append((long)StatusID.CantOpenSourceImage, string.Format(myResourceTable.GetValue("IKONOS.CantOpenSourceImage"), myFilename), "", myResourceTable.GetValue("IKONOS.CantOpenSourceImage.Details"));

								   return false;
								   }

								   theRPDefDocuement.SelectDocument();
								   //Fill Properties form Source RPDef
								   FillPropertiesFromSourceRPDef(myBandRPDefGen.GeneratedRPDefs, ref theRPDefDocuement, i, ref myRasterItemStruct, false);

								   //Add new raster

								   if (!theRPDefDocuement.AddRaster())
								   {
									  return false;
								   }

								   //Fill Ractser properties
								   theRPDefDocuement.SelectRaster(theRPDefDocuement.RasterCount - 1);
								   myRasterItemStruct.Id = "BLU";
								   myRasterItemStruct.Description = "Primary";
								   myRasterItemStruct.Enabled = "False";
								   myRasterItemStruct.SkipGroupProcess = "True";
								   myRasterItemStruct.Source = myFilename;
								   myRasterItemStruct.Pixelsize = Conversions.ToString(4);
								   myRasterItemStruct.MinPixelSize = Conversions.ToString(0);
								   myRasterItemStruct.MaxPixelSize = "";
								   myRasterItemStruct.FormatName = "";

								   if (!FillRasterXml(ref theRPDefDocuement, myRasterItemStruct))
								   {
									  return false;
								   }
								}
								if (myComponentFiles.GetValue(i).ToString().ToUpper().IndexOf("NIR") > 0)
								{
								   myRasterItemStruct = new Structures.myRasterItem();

								   string myFilename;
								   myFilename = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(metadateFile), Conversions.ToString(myComponentFiles.GetValue(i)));
								   if (!System.IO.File.Exists(myFilename))
								   {

									  myRPDefEntryStatus.Append((long)StatusID.CantOpenSourceImage, string.Format(myResourceTable.GetValue("IKONOS.CantOpenSourceImage"), myFilename), "", myResourceTable.GetValue("IKONOS.CantOpenSourceImage.Details"));

								   return false;
								   }

								   theRPDefDocuement.SelectDocument();
								   //Fill Properties form Source RPDef
								   FillPropertiesFromSourceRPDef(myBandRPDefGen.GeneratedRPDefs, ref theRPDefDocuement, i, ref myRasterItemStruct, false);

								   //Add new raster

								   if (!theRPDefDocuement.AddRaster())
								   {
									  return false;
								   }

								   //Fill Ractser properties
								   theRPDefDocuement.SelectRaster(theRPDefDocuement.RasterCount - 1);
								   myRasterItemStruct.Id = "NIR";
								   myRasterItemStruct.Description = "Primary";
								   myRasterItemStruct.Enabled = "False";
								   myRasterItemStruct.SkipGroupProcess = "True";
								   myRasterItemStruct.Source = myFilename;
								   myRasterItemStruct.Pixelsize = Conversions.ToString(4);
								   myRasterItemStruct.MinPixelSize = Conversions.ToString(0);
								   myRasterItemStruct.MaxPixelSize = "";
								   myRasterItemStruct.FormatName = "";

								   if (!FillRasterXml(ref theRPDefDocuement, myRasterItemStruct))
								   {
									  return false;
								   }
								}
							 }
						  }
						  //Handle DEM raster
						  if (string.Compare(myProcessParameterStruct.ElivationType.Trim().ToUpper(),CDEM_ID_,false) == 0 & myProcessParameterStruct.OrthoRectify)
						  {
							 myRasterItemStruct = new Structures.myRasterItem();
							 if (System.IO.File.Exists(myProcessParameterStruct.DemFile))
							 {
								if (string.Compare(System.IO.Path.GetExtension(myProcessParameterStruct.DemFile).ToUpper(),".FLT",false) == 0)
								{
								   LoadRPDefGenerator(FltRpDenGenNameConst,true);
								   myRasterItemStruct.FormatName = "RAW";
								}
								else if (string.Compare(System.IO.Path.GetExtension(myProcessParameterStruct.DemFile).ToUpper(),".ISREF",false) == 0)
								{
								   LoadRPDefGenerator(ImageServiceRpDenGenNameConst,true);
								   myRasterItemStruct.FormatName = "ISCLIENT";
								}
								theRPDefDocuement.SelectDocument();
								string[] sarray = new string[1];
								sarray.SetValue(myProcessParameterStruct.DemFile, 0);
								if (!FillSourceRPDefDocument(sarray, ref myProcessProperties))
								{
								   return false;
								}
								FillPropertiesFromSourceRPDef(myBandRPDefGen.GeneratedRPDefs, ref theRPDefDocuement, 0, ref myRasterItemStruct, false, true);
								if (!theRPDefDocuement.AddRaster())
								{
								   return false;
								}
								theRPDefDocuement.SelectRaster(theRPDefDocuement.RasterCount - 1);
								myRasterItemStruct.Id = CDEM_ID_;
								myRasterItemStruct.Description = "";
								//' Only use DEM for orthorectification
								myRasterItemStruct.Enabled = "False";
								myRasterItemStruct.SkipGroupProcess = "True";
								myRasterItemStruct.Source = myProcessParameterStruct.DemFile;
								if (!FillRasterXml(ref theRPDefDocuement, myRasterItemStruct))
								{
								   return false;
								}
							 }
						  }

						  returnRPDefXml = theRPDefDocuement.ToString();

						  return true;
					   }
					   catch (System.Exception ex)
					   {
						  myRPDefEntryStatus.Append((long)StatusID.FatalError, ex.Message.ToString(), "", "");
						  return false;
					   }
					}

					/// <summary>
					/// Gets the met file footprint.
					/// </summary>
					/// <param name="MetaDataVertices">The meta data vertices.</param>
					/// <returns></returns>
					public string GetMetFileFootprint(ArrayList MetaDataVertices)
					{
					   // A single-part polygon descriptor with the one element 0, passed to
					   // CreatePolygonGml as the part layout.
					   Array dim = Array.CreateInstance(typeof(long), 1);
					   dim.SetValue(0, 0);
					   //' Set up the outer polygon
					   if (MetaDataVertices.Count < 8)
					   {
						  return "";
					   }
					   // Values are taken in the pairs (5,4), (3,2), (1,0), (7,6) and (5,4),
					   // higher index first, each followed by a zero. Vertices v0..v7 therefore
					   // give v5,v4,0, v3,v2,0, v1,v0,0, v7,v6,0, v5,v4,0: five three-value
					   // points, with the last repeating the first to close the ring.
					   ArrayList pCollection = new ArrayList(15);
					   //UL=0,UR=1,LL=2,LR=3
					   pCollection.Add(RuntimeHelpers.GetObjectValue(MetaDataVertices[5]));
					   pCollection.Add(RuntimeHelpers.GetObjectValue(MetaDataVertices[4]));
					   pCollection.Add(0d);
					   pCollection.Add(RuntimeHelpers.GetObjectValue(MetaDataVertices[3]));
					   pCollection.Add(RuntimeHelpers.GetObjectValue(MetaDataVertices[2]));
					   pCollection.Add(0d);
					   pCollection.Add(RuntimeHelpers.GetObjectValue(MetaDataVertices[1]));
					   pCollection.Add(RuntimeHelpers.GetObjectValue(MetaDataVertices[0]));
					   pCollection.Add(0d);
					   pCollection.Add(RuntimeHelpers.GetObjectValue(MetaDataVertices[7]));
					   pCollection.Add(RuntimeHelpers.GetObjectValue(MetaDataVertices[6]));
					   pCollection.Add(0d);
					   pCollection.Add(RuntimeHelpers.GetObjectValue(MetaDataVertices[5]));
					   pCollection.Add(RuntimeHelpers.GetObjectValue(MetaDataVertices[4]));
					   pCollection.Add(0d);
					   return RPDefDocument.CreatePolygonGml(dim, (Array)(pCollection.ToArray()), "Footprint");
					}

					/// <summary>
					/// Fills the RPDef meta data.
					/// </summary>
					/// <param name="OutputRPDefDoc">The output RPDef doc.</param>
					/// <returns></returns>
					/// <remarks></remarks>
					private bool FillRPDefMetaData(ref RPDefDocument OutputRPDefDoc)
					{
					   try
					   {
						  XmlDocument localDom;
						  localDom = new XmlDocument();
						  // Children are collected under a temporary Metadata root. Only its inner
						  // XML is passed to the document.
						  localDom.AppendChild(localDom.CreateElement("Metadata"));
						  XmlNode oDir_MetadataNode;
						  oDir_MetadataNode = localDom.SelectSingleNode("//Metadata");
						  if (oDir_MetadataNode == null)
						  {
							 throw new Exception("Metadata");
						  }

						  try
						  {
							 // Reads the reader's own table, not myCurrentMetaDataTable. A key
							 // that is missing is skipped without stopping the other four.
							 SetMetaInfo(ref localDom, ref oDir_MetadataNode, ref myMetaDataReader.myMetaDataTable, "Acquisition Date/Time", "GenerationTime");
							 SetMetaInfo(ref localDom, ref oDir_MetadataNode, ref myMetaDataReader.myMetaDataTable, "Source Image ID", "SceneID");
							 SetMetaInfo(ref localDom, ref oDir_MetadataNode, ref myMetaDataReader.myMetaDataTable, "Sun Angle Azimuth", "SunAz");
							 SetMetaInfo(ref localDom, ref oDir_MetadataNode, ref myMetaDataReader.myMetaDataTable, "Sun Angle Elevation", "MeanSunEl");
							 SetMetaInfo(ref localDom, ref oDir_MetadataNode, ref myMetaDataReader.myMetaDataTable, "Percent Cloud Cover", "CloudCover");

							 if (!(localDom.SelectSingleNode("//Metadata") == null))
							 {
								OutputRPDefDoc.SetMetadata(localDom.SelectSingleNode("//Metadata").InnerXml);
							 }


						  }
						  catch (System.Exception ex)
						  {
							 return false;
						  }

						  return true;
					   }
					   catch (System.Exception ex)
					   {
						  return false;
					   }
					}

					/// <summary>
					/// Sets the meta info.
					/// </summary>
					/// <param name="oDom">The o dom.</param>
					/// <param name="oParent">The o parent.</param>
					/// <param name="hshTbl">The HSH data tbl.</param>
					/// <param name="szSrc">The sz source.</param>
					/// <param name="szDest">The sz dest.</param>
					/// <returns></returns>
					/// <remarks></remarks>
					private bool SetMetaInfo(ref XmlDocument oDom, ref XmlNode oParent, ref Hashtable hshTbl, string szSrc, string szDest)
					{
					   try
					   {
						  // A missing key converts to null, so the method returns false and
						  // nothing is appended.
						  string szTmp = Conversions.ToString(hshTbl[szSrc]);
						  if (szTmp == null)
						  {
							 return false;
						  }
						  else
						  {
							 // Sun azimuth and elevation are reduced to their leading number
							 // through Val, so "123.45 deg" becomes "123.45". Other values are
							 // copied as they are.
							 if (string.Compare(szDest.ToUpper().Trim(),"SunAz".ToUpper(),false) == 0) // sun azimuth
							 {
								szTmp = Conversions.ToString(Conversion.Val(szTmp));
							 }
							 else if (string.Compare(szDest.ToUpper().Trim(),"MeanSunEl".ToUpper(),false) == 0) // sun elevation
							 {
								szTmp = Conversions.ToString(Conversion.Val(szTmp));
							 }
							 XmlNode oDir_MetadataNode;
							 oDir_MetadataNode = oDom.CreateElement(szDest);
							 oDir_MetadataNode.InnerText = szTmp;
							 oParent.AppendChild(oDir_MetadataNode.CloneNode(true));

							 // The acquisition value also produces AcqDate, AcqTime, a Quality of
							 // "0" and DayOfYear, appended after the GenerationTime element.
							 if (string.Compare(szSrc.ToUpper().Trim(),"Acquisition Date/Time".ToUpper(),false) == 0)
							 {
								string sHmm;
								string sYr;
								string sMn;
								sYr = "";
								sMn = "";
								sHmm = "";

								string sDOY;
								string szQ;
								szQ = Conversions.ToString(0);
								sDOY = "";
								DateTime strDate = default(DateTime);

								try
								{
								   // If the text cannot be read as a date, strDate stays at the
								   // default value and DayOfYear is written as 1.
								   strDate = Conversions.ToDate(szTmp);
								}
								catch (System.Exception ex)
								{
								}
								// After GMT, dashes, spaces and colons are removed, "YYYY-MM-DD
								// hh:mm GMT" becomes "YYYYMMDDhhmm". AcqDate is then "YYYYMMDD"
								// and AcqTime "hhmm00". Shorter text leaves these empty: under 8
								// characters gives no date, and under 12 gives no time.
								sYr = Strings.Replace(szTmp, "GMT", "", 1, -1, CompareMethod.Binary);
								sYr = Strings.Replace(sYr, "-", "", 1, -1, CompareMethod.Binary);
								sYr = Strings.Replace(sYr, " ", "", 1, -1, CompareMethod.Binary);
								sYr = Strings.Replace(sYr, ":", "", 1, -1, CompareMethod.Binary);
								if (sYr.Length >= 8)
								{
								   sMn = Strings.Left(sYr, 8);
								}
								if (sYr.Length >= 12)
								{
								   sHmm = Strings.Right(sYr, 4) + "00";
								}
								oDir_MetadataNode = oDom.CreateElement("AcqDate");
								oDir_MetadataNode.InnerText = sMn;
								oParent.AppendChild(oDir_MetadataNode.CloneNode(true));

								oDir_MetadataNode = oDom.CreateElement("AcqTime");
								oDir_MetadataNode.InnerText = sHmm;
								oParent.AppendChild(oDir_MetadataNode.CloneNode(true));

								oDir_MetadataNode = oDom.CreateElement("Quality");
								oDir_MetadataNode.InnerText = szQ;
								oParent.AppendChild(oDir_MetadataNode.CloneNode(true));

								sDOY = Conversions.ToString(strDate.DayOfYear);
								oDir_MetadataNode = oDom.CreateElement("DayOfYear");
								oDir_MetadataNode.InnerText = sDOY;

								oParent.AppendChild(oDir_MetadataNode.CloneNode(true));
							 }
						  }
						  return true;
					   }
					   catch (System.Exception ex)
					   {
						  return false;
					   }
					}
				#endregion
			#endregion
		#endregion

	}
}
