/*
 * Wraps an inner raster-processing-definition generator, named in this generator's own settings
 * file, to build definitions for NITF imagery that carries RPC metadata. Init reads that name and
 * loads the inner generator through a factory. GenerateRPDefs lets the inner generator produce one
 * XML definition per source, then edits each one. It copies selected NITF tags into a Metadata
 * element. When ortho-rectification is requested, it builds an Ortho process from the RPC offsets,
 * scales and coefficients, rewrites per-raster transforms and may append a DEM raster. RPC values
 * pass through one shared template document, RationalDom, which is reloaded at the start of each
 * GenerateRPDefs call and reused for every entry, so Init must run first.
 */
using System;
using System.Collections;
using System.IO;
using System.Xml;

using System.Diagnostics;
using Microsoft.VisualBasic;
using ESRI.ImageServer.GeneralUtility;

namespace ESRI.ImageServer.RPDefGenerator
{
	[System.CLSCompliant( false )]
	public class NITFF_RPC00B : BasicRPDefGenerator
	{

		/// <summary>
		/// XPath to the inner generator's name in this generator's settings file; Init reads it.
		/// </summary>
		private const string SourceRPDefGenxpath = "//ImageServer/RPDefGenerator/SourceRPDefGen";
		/// <summary>
		/// XPath to the first FormatInfo in the document; FillPropertiesFromSourceRPDef inserts
		/// SkipGroupProcess right after it, so it must resolve to a child of the first Raster.
		/// </summary>
		private const string FormatInfoxpath = "//ImageServer/RasterProcessDefinition/Rasters/Raster/FormatInfo";
		/// <summary>
		/// Terrain settings live in fields, so a value set for one entry or call stays until
		/// FillOrthoProcess assigns it again.
		/// </summary>
		string szTerrType = "";
		string szDemId = "";
		string szFixedZVal = "";
		/// <summary>
		/// Inner XML of the DEM raster built by FillPropertiesFromSourceRPDef; ProcessDem reads it
		/// right after that call.
		/// </summary>
		string DemString;
		/// <summary>
		/// Name of the loaded inner generator; LoadRPDefGenerator compares against it, ignoring
		/// case, and skips reloading when the names are equal.
		/// </summary>
		string myBandRPDefGenName;
		MetaDataReader myMetaDataReader = new MetaDataReader();
		private Hashtable myProcessProperties;
		private Hashtable myAddDataProperties;
		private IRPDefGeneratorFactory myRPDefGenFactory;
		private int myNumBandsInService;
		private bool MydoPansharpenFlag;
		string NITFRpDenGenName;
		string NITFRPDefGenfileName;
		private Structures.myRasterItem myRasterItemStruct;
		protected string szRPCPath;
		private Structures.myRasterItem RasterItemStruct;
		private XmlDocument dom_;
		private XmlNode oPanNode;
		private Structures.myProcessParameters myProcessParameterStruct;
		/// <summary>
		/// Parsed process parameters, reloaded from myProcessParameters for each entry in
		/// GenerateRPDefs and read by FillOrthoProcess and ProcessDem.
		/// </summary>
		private XmlDocument oProcessParameters = new XmlDocument();
		private const string FltRpDenGenNameConst = "BinaryFlt";
		private const string ImageServiceRpDenGenNameConst = "ImageService";
		/// <summary>
		/// Well-known text for the WGS 1984 geographic coordinate system, written into the SRS of
		/// every generated ortho transform.
		/// </summary>
		private const string CSRS_FIXED_ = "GEOGCS[\"GCS_WGS_1984\",DATUM[\"D_WGS_1984\",SPHEROID[\"WGS_1984\",6378137,298.257223563]],PRIMEM[\"Greenwich\",0],UNIT[\"Degree\",0.017453292519943295]]";
		/// <summary>
		/// Id given to the appended elevation raster and the default DEM source id; rasters with
		/// this Id are skipped when per-raster transforms are rewritten.
		/// </summary>
		private const string CDEM_ID_ = "DEM";
		IRPDefGenerator myBandRPDefGen;
		/// <summary>
		/// Definitions produced by the inner generator, edited in place by GenerateRPDefs and
		/// returned by GeneratedRPDefs.
		/// </summary>
		Array myRasterSources;
		string nameRPDefGen;
		/// <summary>
		/// Rational-model template that Generate fills node by node through ProcWriteValues and
		/// then copies out, so its contents carry over from one entry to the next.
		/// </summary>
		private XmlDocument RationalDom = new XmlDocument();
		private RPDefDocument theRPDefDocuement;

		#region "//Private Methods"

		/// <summary>
		/// Loads the RpDefGen given by RpDefGenName
		/// </summary>
		private bool LoadRPDefGenerator( string RpDefGenName )
		{
			try
			{

				// Both parameter sets are reparsed on every call, even when the generator is not
				// reloaded; a null table means parsing failed, and the caller gets false.
				myAddDataProperties = XmlUtility.GetNodeValuesAsTable( myAddDataParameters, "//AddDataParameters", myStatus );
				if ( myAddDataProperties == null )
				{
					return false;
				}


				myProcessProperties = XmlUtility.GetNodeValuesAsTable( myProcessParameters, "//ProcessParameters", myStatus );
				if ( myProcessProperties == null )
				{
					return false;
				}

				string strSrpDefGenName = RpDefGenName;
				// Reloading happens only when the name changes; the factory is created and
				// initialized once, when first needed, and then reused.
				if ( string.Compare( myBandRPDefGenName, strSrpDefGenName, true ) != 0 )
				{
					myBandRPDefGenName = strSrpDefGenName;
					if ( myRPDefGenFactory == null )
					{
						myRPDefGenFactory = new RPDefGeneratorFactory();

						//Init 
						if ( !myRPDefGenFactory.Init( myISDefFilePath ) )
						{
							myStatus.Append( myRPDefGenFactory.Status );
							return false;

						}
					}

					//get an instance of band RPDefgen
					myBandRPDefGen = myRPDefGenFactory.GetRPDefGenerator( myBandRPDefGenName );
					if ( myBandRPDefGen == null )
					{
						myStatus.Append( myRPDefGenFactory.Status );
						return false;
					}

					XmlDocument domProcess = new XmlDocument();
					// The parsed document is discarded; this step only checks that the process
					// parameters are well-formed XML.
					if ( !XmlUtility.LoadXml( myProcessParameters, domProcess, myStatus ) )
					{
						return false;
					}
				}

				return true;

			}
			catch ( Exception ex )
			{

				// Any exception becomes a false return, with nothing added to myStatus.
				return false;
			}
		}

		#endregion

		#region "//IRPDefGenerator Members"

		public override bool Init( string rpDefGenName, string rpDefGenFilePath, string isDefFilePath )
		{
			if ( !base.Init( rpDefGenName, rpDefGenFilePath, isDefFilePath ) )
			{
				return false;
			}

			XmlDocument rpDefGenDom = new XmlDocument();
			NITFRPDefGenfileName = rpDefGenFilePath;
			rpDefGenDom.Load( NITFRPDefGenfileName );
			// If the settings file has no SourceRPDefGen node, SelectSingleNode returns null and
			// this line throws; there is no catch here, so the exception reaches the caller.
			NITFRpDenGenName = rpDefGenDom.SelectSingleNode( SourceRPDefGenxpath ).InnerText;
			if ( !LoadRPDefGenerator( NITFRpDenGenName ) )
			{
				return false;
			}

			// Stored only after the inner generator loads; GenerateRPDefs stamps it into each
			// definition's RPDefGeneratorName.
			nameRPDefGen = rpDefGenName;
			return true;
		}

		public override Array GeneratedRPDefs
		{
			get
			{
				return myRasterSources;
			}
		}

		public override bool GenerateRPDefs( Array rasterSources )
		{
			// The transform coefficients are declared once for the whole call, so values carry
			// from one raster or entry into the next unless reassigned.
			double R0 = 0, R1 = 0, R2 = 0, B0 = 0, B1 = 0, B2 = 0;
			try
			{
				myBandRPDefGen.AddDataParameters = myAddDataParameters;
				myBandRPDefGen.ProcessParameters = myProcessParameters;
				string theRpcXml;
				theRpcXml = string.Empty;
				XmlDocument theRPCDom;
				theRPCDom = new XmlDocument();
				// The Rational.XADef template is read from the ArcGIS common folder and then
				// normalized by MmlUtility.CreateDefaultXml; an empty result aborts the call.
				szRPCPath = System.IO.Path.Combine( SystemUtility.GetSpecialFolderPath( ESRI.ImageServer.GeneralUtility.SystemUtility.SpecialFolderPath.ArcGISCommon ), "Rational.XADef" );
				RationalDom.Load( szRPCPath );
				Status theStatus; theStatus = new Status();
				theRpcXml = MmlUtility.CreateDefaultXml( RationalDom.InnerXml, myStatus );
				if ( string.IsNullOrEmpty( theRpcXml ) )
				{
					return false;
				}
				RationalDom.LoadXml( theRpcXml );

				// The inner generator must succeed before any editing; its output array is then
				// edited entry by entry and written back.
				if ( !myBandRPDefGen.GenerateRPDefs( rasterSources ) )
				{
					return false;
				}
				myRasterSources = myBandRPDefGen.GeneratedRPDefs;

				int numBands;
				int bandNumber;
				numBands = ( myRasterSources.Length - 1 );


				XmlDocument xmlSourceRPDef = new XmlDocument();
				XmlDocument xmlSourceRPDef1 = new XmlDocument();

				for ( bandNumber = 0; bandNumber <= numBands; bandNumber++ )
				{
					RPDefEntry rpdefEntry;
					rpdefEntry = ( RPDefEntry ) myRasterSources.GetValue( bandNumber );

					xmlSourceRPDef.LoadXml( rpdefEntry.RPDefXml );

					try
					{
						// Each NITF tag found under the first Raster's
						// AdditionalFormatInfo/metadata becomes a child of a new Metadata element;
						// absent tags are left out, so Metadata may end up empty.
						var MetaDataxml = xmlSourceRPDef.CreateElement( "", "Metadata", "" );
						if ( xmlSourceRPDef.SelectSingleNode( "//ImageServer/RasterProcessDefinition/Rasters/Raster/AdditionalFormatInfo/metadata/NITF_STDIDC_ACQUISITION_DATE" ) != null )
						{
							var Generationtime = xmlSourceRPDef.CreateElement( "", "GenerationTime", "" );
							Generationtime.InnerText = xmlSourceRPDef.SelectSingleNode( "//ImageServer/RasterProcessDefinition/Rasters/Raster/AdditionalFormatInfo/metadata/NITF_STDIDC_ACQUISITION_DATE" ).InnerText;
							MetaDataxml.AppendChild( Generationtime );
						}

						if ( xmlSourceRPDef.SelectSingleNode( "//ImageServer/RasterProcessDefinition/Rasters/Raster/AdditionalFormatInfo/metadata/NITF_USE00A_SUN_AZ" ) != null )
						{
							var SunAz = xmlSourceRPDef.CreateElement( "", "SunAz", "" );
							SunAz.InnerText = xmlSourceRPDef.SelectSingleNode( "//ImageServer/RasterProcessDefinition/Rasters/Raster/AdditionalFormatInfo/metadata/NITF_USE00A_SUN_AZ" ).InnerText;
							MetaDataxml.AppendChild( SunAz );
						}

						if ( xmlSourceRPDef.SelectSingleNode( "//ImageServer/RasterProcessDefinition/Rasters/Raster/AdditionalFormatInfo/metadata/NITF_USE00A_SUN_EL" ) != null )
						{
							var MeanSunEl = xmlSourceRPDef.CreateElement( "", "MeanSunEl", "" );
							MeanSunEl.InnerText = xmlSourceRPDef.SelectSingleNode( "//ImageServer/RasterProcessDefinition/Rasters/Raster/AdditionalFormatInfo/metadata/NITF_USE00A_SUN_EL" ).InnerText;
							MetaDataxml.AppendChild( MeanSunEl );
						}

						if ( xmlSourceRPDef.SelectSingleNode( "//ImageServer/RasterProcessDefinition/Rasters/Raster/AdditionalFormatInfo/metadata/NITF_FHDR" ) != null )
						{
							var NTFversion = xmlSourceRPDef.CreateElement( "", "NTFVersion", "" );
							NTFversion.InnerText = xmlSourceRPDef.SelectSingleNode( "//ImageServer/RasterProcessDefinition/Rasters/Raster/AdditionalFormatInfo/metadata/NITF_FHDR" ).InnerText;
							MetaDataxml.AppendChild( NTFversion );
						}
						if ( xmlSourceRPDef.SelectSingleNode( "//ImageServer/RasterProcessDefinition/Rasters/Raster/AdditionalFormatInfo/metadata/NITF_ISORCE" ) != null )
						{
							var NTFSource = xmlSourceRPDef.CreateElement( "", "NTFSource", "" );
							NTFSource.InnerText = xmlSourceRPDef.SelectSingleNode( "//ImageServer/RasterProcessDefinition/Rasters/Raster/AdditionalFormatInfo/metadata/NITF_ISORCE" ).InnerText;
							MetaDataxml.AppendChild( NTFSource );
						}

						if ( xmlSourceRPDef.SelectSingleNode( "//ImageServer/RasterProcessDefinition/Rasters/Raster/AdditionalFormatInfo/metadata/NITF_IMAGE_COMMENTS" ) != null )
						{
							var NTFImageComments = xmlSourceRPDef.CreateElement( "", "NTFImageComments", "" );
							NTFImageComments.InnerText = xmlSourceRPDef.SelectSingleNode( "//ImageServer/RasterProcessDefinition/Rasters/Raster/AdditionalFormatInfo/metadata/NITF_IMAGE_COMMENTS" ).InnerText;
							MetaDataxml.AppendChild( NTFImageComments );
						}

						if ( xmlSourceRPDef.SelectSingleNode( "//ImageServer/RasterProcessDefinition/Rasters/Raster/AdditionalFormatInfo/metadata/NITF_STDIDC_MISSION" ) != null )
						{
							var NTFMissionID = xmlSourceRPDef.CreateElement( "", "NTFMissionID", "" );
							NTFMissionID.InnerText = xmlSourceRPDef.SelectSingleNode( "//ImageServer/RasterProcessDefinition/Rasters/Raster/AdditionalFormatInfo/metadata/NITF_STDIDC_MISSION" ).InnerText;
							MetaDataxml.AppendChild( NTFMissionID );
						}

						var ParentNode = xmlSourceRPDef.SelectSingleNode( "//ImageServer/RasterProcessDefinition/AdditionalFormatInfo" );

						// Places Metadata after the definition-level AdditionalFormatInfo; when
						// that node is absent the reference is null and .NET inserts Metadata as
						// the first child. Any failure in this block is swallowed, and the entry
						// continues without Metadata.
						xmlSourceRPDef.SelectSingleNode( "//ImageServer/RasterProcessDefinition" ).InsertAfter( MetaDataxml, ParentNode );
					}
					catch ( Exception e )
					{
					}

					try
					{
						// Parameters are reparsed for each entry; only an IOException maps to
						// false here, and other load failures fall to the outer catch, which
						// reports an error and returns false.
						oProcessParameters.LoadXml( myProcessParameters );
					}
					catch ( IOException e )
					{
						return false;
					}

					// The ortho branch runs only when OrthoRectify equals "yes", ignoring case; a
					// missing OrthoRectify node throws, and the outer catch ends the whole call
					// with false.
					if ( string.Compare( oProcessParameters.SelectSingleNode( "//ProcessParameters/OrthoRectify" ).InnerText, "yes", true ) == 0 )
					{
						try
						{
							var ProcessNode = xmlSourceRPDef.CreateElement( "Process" );

							var rpDefinition = xmlSourceRPDef.SelectSingleNode( "//ImageServer/RasterProcessDefinition/Rasters/Raster/AdditionalFormatInfo/metadata" ).OuterXml;

							// Cleared first so an Ortho result from an earlier entry is never
							// reused; FillOrthoProcess leaves its result here, and a blank result
							// adds no Process.
							myRasterItemStruct.OrthoProcess = "";

							if ( FillOrthoProcess( "Ortho", rpDefinition ) && string.Compare( myRasterItemStruct.OrthoProcess.Trim(), "", true ) != 0 )
							{
								ProcessNode.InnerXml = myRasterItemStruct.OrthoProcess;
								xmlSourceRPDef.SelectSingleNode( "//ImageServer/RasterProcessDefinition/ProcessChain" ).AppendChild( ProcessNode );
							}

							//Processing Dem on each raster
							var nextHolders = xmlSourceRPDef.SelectNodes( "//Raster" );
							// "//Raster" counts every Raster element in the definition, while the
							// positional path below indexes Raster children of Rasters; a missing
							// node at index j throws and skips the rest of the ortho branch.
							var numNodes = nextHolders.Count;
							var tempNextHolder = new XmlDocument();
							for ( int j = 1; j <= numNodes; j++ )
							{
								string GenID = xmlSourceRPDef.SelectSingleNode( "//ImageServer/RasterProcessDefinition/Rasters/Raster[" + j.ToString() + "]/Id" ).InnerText;

								// Each non-DEM raster gets scale terms that double with its
								// position. For example, j = 1 writes A0..B2 as 0,1,0,0,0,1, and j
								// = 3 writes A1 = B2 = 4 while the other terms stay 0. Values are
								// rounded to whole numbers before writing.
								if ( string.Compare( GenID, CDEM_ID_, true ) != 0 )
								{
									if ( j == 1 )
									{
										R0 = 0;
										R1 = 1;
										R2 = 0;
										B0 = 0;
										B1 = 0;
										B2 = 1;
									}
									if ( j > 1 )
									{

										R1 = Math.Pow( 2, ( j - 1 ) );
										B2 = Math.Pow( 2, ( j - 1 ) );
									}

									string GeoTransXpath = "//ImageServer/RasterProcessDefinition/Rasters/Raster[" + j.ToString() + "]/ProcessChain/Process/GeoTransforms/GeoTransDef/";
									xmlSourceRPDef.SelectSingleNode( GeoTransXpath + "A0" ).InnerText = Convert.ToDecimal( Math.Round( System.Convert.ToDecimal( R0 ), 0 ) ).ToString();
									xmlSourceRPDef.SelectSingleNode( GeoTransXpath + "A1" ).InnerText = Convert.ToDecimal( Math.Round( System.Convert.ToDecimal( R1 ), 0 ) ).ToString();
									xmlSourceRPDef.SelectSingleNode( GeoTransXpath + "A2" ).InnerText = Convert.ToDecimal( Math.Round( System.Convert.ToDecimal( R2 ), 0 ) ).ToString();
									xmlSourceRPDef.SelectSingleNode( GeoTransXpath + "B0" ).InnerText = Convert.ToDecimal( Math.Round( System.Convert.ToDecimal( B0 ), 0 ) ).ToString();
									xmlSourceRPDef.SelectSingleNode( GeoTransXpath + "B1" ).InnerText = Convert.ToDecimal( Math.Round( System.Convert.ToDecimal( B1 ), 0 ) ).ToString();
									xmlSourceRPDef.SelectSingleNode( GeoTransXpath + "B2" ).InnerText = Convert.ToDecimal( Math.Round( System.Convert.ToDecimal( B2 ), 0 ) ).ToString();

								}

							}

							// The DEM raster is appended only when DemSource is "Dem", ignoring
							// case, and only after the transforms are set, so its own transform is
							// not rewritten.
							if ( string.Compare( oProcessParameters.SelectSingleNode( "//ProcessParameters/DemSource" ).InnerText, "Dem", true ) == 0 )
							{
								ProcessDem( xmlSourceRPDef );


							}


						}
						catch ( Exception ex )
						{
						}


					}

					// Every entry, whether ortho or not, is stamped with this generator's name
					// before being written back to its slot.
					xmlSourceRPDef.SelectSingleNode( "//ImageServer/RasterProcessDefinition/Info/RPDefGeneratorName" ).InnerText = nameRPDefGen;

					rpdefEntry.RPDefXml = xmlSourceRPDef.InnerXml;

					myRasterSources.SetValue( rpdefEntry, bandNumber );

				}

				return true;
			}
			catch ( Exception ex )
			{
				myStatus.Show( "Error in Gnerating Rpdef", IStatus.StatusType.Error );
				ex.ToString();
				return false;
			}

		}

		/// <summary>
		/// Returns false only when the RPC XML fails to load, Generate throws, or GetProcessXml
		/// fails. Other missing nodes are swallowed and leave the affected settings at their
		/// earlier values.
		/// </summary>
		private bool FillOrthoProcess( string processName, string theRpcXml )
		{
			XmlDocument theReturnDom = new XmlDocument();
			try
			{
				try
				{
					try
					{
						XmlDocument Rpcdom;
						Rpcdom = new XmlDocument();
						Rpcdom.LoadXml( theRpcXml );
						// Generate replaces Rpcdom's content with the filled RationalDom, and that
						// content is then copied into theReturnDom.
						if ( Generate( ref Rpcdom ) )
						{
							try
							{
								theReturnDom.InnerXml = Rpcdom.OuterXml;
							}
							catch ( Exception ex )
							{
							}
						}

					}
					catch ( Exception ex2 )
					{
						return false;
					}

					// If the SRS node is absent, the throw lands in the outer catch and skips all
					// terrain settings below.
					theReturnDom.SelectSingleNode( "//SRS" ).InnerText = CSRS_FIXED_;

					oPanNode = theReturnDom.CreateElement( "Process" );
					// DemSource is upper-cased here, so the comparisons ignore case, and a FixedZ
					// source is passed on as "FIXEDZ".
					szTerrType = oProcessParameters.SelectSingleNode( "//DemSource" ).InnerText.ToUpper().Trim();
					if ( string.Compare( szTerrType, "FixedZ", true ) == 0 )
					{
						try
						{
							szFixedZVal = oProcessParameters.SelectSingleNode( "//FixedZValue" ).InnerText;
						}
						catch ( Exception ex3 )
						{
						}
					}
					else if ( string.Compare( szTerrType, CDEM_ID_, true ) == 0 )
					{
						try
						{
							szDemId = oProcessParameters.SelectSingleNode( "//DemId" ).InnerText;
						}
						catch ( Exception ex4 )
						{
						}
						// An empty or missing DemId falls back to "DEM", the same Id that
						// FillPropertiesFromSourceRPDef gives the appended elevation raster.
						if ( ( szDemId == null ) | ( string.Compare( szDemId, "" ) == 0 ) )
						{
							szDemId = "DEM";
						}
					}
					else if ( string.Compare( szTerrType, "AverageZ", true ) == 0 )
					{
						// AverageZ is expressed as a fixed height equal to the RPC height offset.
						// Conversion.Val reads the leading number, so "250.5 m" gives 250.5 and
						// non-numeric text gives 0.
						szTerrType = "FixedZ";
						try
						{
							szFixedZVal = Conversion.Val( theReturnDom.SelectSingleNode( "//GroundNorm/zO" ).InnerText ).ToString();
						}
						catch ( Exception ex5 )
						{
						}
					}
				}
				catch ( Exception ex6 )
				{
				}
			}
			catch ( Exception ex7 )
			{
			}

			string BackgroundColor;
			string MaxNumCells;
			string MinGridSpacing;
			string AnchorSpacing;
			string TerrainScale;
			string TerrainOffset1;
			string TerrainOffset2;
			BackgroundColor = "";
			MaxNumCells = "";
			MinGridSpacing = "";
			TerrainOffset1 = "";
			TerrainOffset2 = "";
			TerrainScale = "";
			AnchorSpacing = "";
			string processPRoperty;
			processPRoperty = "";

			try
			{
				// Reading stops at the first missing parameter; values read before it are kept,
				// and the rest stay empty.
				BackgroundColor = oProcessParameters.SelectSingleNode( "//BackgroundColor" ).InnerText;
				MaxNumCells = oProcessParameters.SelectSingleNode( "//MaxNumCells" ).InnerText;
				MinGridSpacing = oProcessParameters.SelectSingleNode( "//MinGridSpacing" ).InnerText;
				TerrainOffset1 = oProcessParameters.SelectSingleNode( "//TerrainOffset1" ).InnerText;
				TerrainOffset2 = oProcessParameters.SelectSingleNode( "//TerrainOffset2" ).InnerText;
				TerrainScale = oProcessParameters.SelectSingleNode( "//TerrainScale" ).InnerText;
				AnchorSpacing = oProcessParameters.SelectSingleNode( "//AnchorSpacing" ).InnerText;
			}
			catch ( Exception ex8 )
			{
			}

			// The Ortho template from ProcessChainDocument supplies the element skeleton that is
			// filled in below.
			if ( GetProcessXml( "Ortho", ref processPRoperty ) == false )
			{
				return false;
			}

			oPanNode.InnerXml = processPRoperty;
			try
			{

				// oPanNode is detached, so these // searches resolve within it; a missing element
				// throws and skips the remaining assignments and the transform append.
				oPanNode.SelectSingleNode( "//TerrainType" ).InnerText = szTerrType;
				oPanNode.SelectSingleNode( "//DemSourceID" ).InnerText = szDemId;
				oPanNode.SelectSingleNode( "//FixedZValue" ).InnerText = szFixedZVal;
				oPanNode.SelectSingleNode( "//BackgroundColor" ).InnerText = BackgroundColor;
				oPanNode.SelectSingleNode( "//MaxNumCells" ).InnerText = MaxNumCells;
				oPanNode.SelectSingleNode( "//MinGridSpacing" ).InnerText = MinGridSpacing;
				oPanNode.SelectSingleNode( "//TerrainOffset1" ).InnerText = TerrainOffset1;
				oPanNode.SelectSingleNode( "//TerrainOffset2" ).InnerText = TerrainOffset2;
				oPanNode.SelectSingleNode( "//TerrainScale" ).InnerText = TerrainScale;
				oPanNode.SelectSingleNode( "//AnchorSpacing" ).InnerText = AnchorSpacing;
				// Wraps the filled rational model in a GeoTransforms element, then appends that
				// wrapper to the Process node.
				theReturnDom.InnerXml = "<GeoTransforms>" + theReturnDom.SelectSingleNode( "//*" ).OuterXml + "</GeoTransforms>";
				oPanNode.AppendChild( theReturnDom.SelectSingleNode( "//*" ) );
				}
			catch ( Exception ex )
			{
				}

			// The result is the Process node's inner XML, which GenerateRPDefs places inside its
			// own Process element.
			myRasterItemStruct.OrthoProcess = oPanNode.InnerXml;
			return true;
		}

		private bool GetProcessXml( string szProcess, ref string szReturn )
		{
			try
			{
				ESRI.ImageServer.GeneralUtility.IStatus theStatus = new ESRI.ImageServer.GeneralUtility.Status();
				XmlDocument tempDom;

				var myProcessDef = new ProcessChainDocument();
				// A failed AddProcess only shows a status message; the XML is still fetched and
				// used.
				if ( !myProcessDef.AddProcess( szProcess ) )
				{
					theStatus.Append( myProcessDef.GetStatus() );
					theStatus.Show( "Cannot add process", IStatus.StatusType.Error );
				}
				szReturn = myProcessDef.GetProcessXml();
				tempDom = new XmlDocument();
				tempDom.LoadXml( szReturn );
				// Keeps only the content inside the first child of the returned document, dropping
				// that outer element.
				szReturn = tempDom.FirstChild.InnerXml;
				}
			catch ( Exception ex )
			{
				return false;
				}
			return true;
		}

		/// <summary>
		/// Copies RPC fields from the metadata in szReturn into RationalDom, then replaces szReturn
		/// with the whole template. Missing source tags throw; missing template nodes are skipped
		/// by ProcWriteValues. Returns true whenever it does not throw.
		/// </summary>
		public virtual bool Generate( ref XmlDocument szReturn )
		{
			//Set up interior orientation
			ProcWriteValues( "//GeoTransDef/ImageNorm/yO", szReturn.SelectSingleNode( "//metadata/RPC_LINE_OFF" ).InnerText );
			ProcWriteValues( "//GeoTransDef/ImageNorm/xO", szReturn.SelectSingleNode( "//metadata/RPC_SAMP_OFF" ).InnerText );
			//Set up exterior orientation
			ProcWriteValues( "//GeoTransDef/GroundNorm/yO", szReturn.SelectSingleNode( "//metadata/RPC_LAT_OFF" ).InnerText );
			ProcWriteValues( "//GeoTransDef/GroundNorm/xO", szReturn.SelectSingleNode( "//metadata/RPC_LONG_OFF" ).InnerText );
			ProcWriteValues( "//GeoTransDef/GroundNorm/zO", szReturn.SelectSingleNode( "//metadata/RPC_HEIGHT_OFF" ).InnerText );
			ProcWriteValues( "//GeoTransDef/ImageNorm/yS", szReturn.SelectSingleNode( "//metadata/RPC_LINE_SCALE" ).InnerText );
			ProcWriteValues( "//GeoTransDef/ImageNorm/xS", szReturn.SelectSingleNode( "//metadata/RPC_SAMP_SCALE" ).InnerText );
			ProcWriteValues( "//GeoTransDef/GroundNorm/yS", szReturn.SelectSingleNode( "//metadata/RPC_LAT_SCALE" ).InnerText );
			ProcWriteValues( "//GeoTransDef/GroundNorm/xS", szReturn.SelectSingleNode( "//metadata/RPC_LONG_SCALE" ).InnerText );
			ProcWriteValues( "//GeoTransDef/GroundNorm/zS", szReturn.SelectSingleNode( "//metadata/RPC_HEIGHT_SCALE" ).InnerText );


			//      'Step 3: Calculate Polynomial Coefficients
			//'Since the polynomial terms are different for line and sample, I have to build the position arrays differently depending on which coefficient I'm calculating
			var xPos = ( 3 );
			string powerPos;
			string[] powerArray;
			string[] coefficientArray;
			string holderPow;
			string holderCoeff;
			string strChngDrtPwr;
			// xPos is fixed at 3, so the second term order is used for all four coefficient sets;
			// each term name becomes the child element written for that position.
			if ( xPos == 0 )
			{
				//'Following are the polynomial terms by position for line and sample.
				//'This position array works for line
				strChngDrtPwr = "C,L,P,H,LP,LH,PH,PLH,L2,P2,H2,L3,L2P,L2H,LP2,P3,P2H,LH2,PH2,H3";
			}
			else
			{
				//'This position array works for sample
				strChngDrtPwr = "C,L,P,H,LP,LH,PH,L2,P2,H2,PLH,L3,LP2,LH2,L2P,P3,PH2,L2H,P2H,H3";
			}
			// Coefficient strings in the order line numerator, line denominator, sample numerator,
			// sample denominator, matching x = 0..3 below.
			var rpcVars = new string[4];
			rpcVars[0] = szReturn.SelectSingleNode( "//metadata/RPC_LINE_NUM_COEFF" ).InnerText;
			rpcVars[1] = szReturn.SelectSingleNode( "//metadata/RPC_LINE_DEN_COEFF" ).InnerText;
			rpcVars[2] = szReturn.SelectSingleNode( "//metadata/RPC_SAMP_NUM_COEFF" ).InnerText;
			rpcVars[3] = szReturn.SelectSingleNode( "//metadata/RPC_SAMP_DEN_COEFF" ).InnerText;
			powerArray = Strings.Split( strChngDrtPwr, ",", -1, CompareMethod.Text );
			string tmpExpression = "";


			//'Loop for LNUM, LDEN, SNUM, SDEN
			for ( int x = 0; x <= 3; x++ )
			{
				//'Get and split the IKONOS parameters
				coefficientArray = Strings.Split( rpcVars[x], ",", -1, CompareMethod.Text );

				//'Assign parameter name to write to RPDef
				if ( x == 0 )
				{
					tmpExpression = "LineNumCoef";

				}
				// 'LDen
				else if ( x == 1 )
				{
					tmpExpression = "LineDenCoef";

				}
				//    'sn
				else if ( x == 2 )
				{
					tmpExpression = "SampleNumCoef";

				}
				else
				{
					tmpExpression = "SampleDenCoef";
				}


				// Terms are split on single spaces, so each string needs at least 20
				// space-separated values or the indexing throws. For example, the first value of
				// RPC_LINE_NUM_COEFF goes to LineNumCoef/C and the ninth to LineNumCoef/P2.
				holderCoeff = rpcVars[x];
				int y = 0;

				do
				{
					string[] holderCoeffArray;
					holderCoeffArray = Strings.Split( holderCoeff, " ", -1, CompareMethod.Text );


					ProcWriteValues( "//" + tmpExpression + "/" + powerArray[y], holderCoeffArray[y] );

					y = ( y + 1 );
				}
				while ( y <= 19 );

			}



			// szReturn now holds the filled template rather than the metadata it came in with.
			szReturn.InnerXml = RationalDom.OuterXml;
			return true;
		}

		#endregion

		#region "//Private Methods"

		/// <summary>
		/// Writes into RationalDom only; returns false when the path matches nothing or the write
		/// throws.
		/// </summary>
		private bool ProcWriteValues( string szxPath, string szValue )
		{
			try
			{
				XmlNode myNode;
				myNode = RationalDom.SelectSingleNode( szxPath );
				if ( myNode == null )
				{
					return false;
				}
				myNode.InnerText = szValue;
				}
			catch ( Exception ex )
			{
				return false;
				}

			return true;
		}

		private bool ProcessDem( XmlDocument rasterdom )
		{
			// The current inner generator and its name are saved so the finally block restores
			// both, which keeps LoadRPDefGenerator's name check consistent for later calls.
			IRPDefGenerator sourceRPDefGen = myBandRPDefGen;
			string sourceRPDefGenName = myBandRPDefGenName;
			try
			{
				//'Process the DEM
				var DemPath = oProcessParameters.SelectSingleNode( "//ProcessParameters/DemSelection" ).InnerText;
				// Only .flt and .isref paths select another generator; any other extension keeps
				// the current one. The LoadRPDefGenerator results are not checked.
				if ( string.Compare( System.IO.Path.GetExtension( DemPath ).ToUpper(), ".FLT", true ) == 0 )
				{
					// This replaces myBandRPDefGen with the elevation generator until this call
					// returns.
					LoadRPDefGenerator( FltRpDenGenNameConst );
					myRasterItemStruct.FormatName = "RAW";
				}
				else if ( string.Compare( System.IO.Path.GetExtension( DemPath ).ToUpper(), ".ISREF", true ) == 0 )
				{
					LoadRPDefGenerator( ImageServiceRpDenGenNameConst );
					myRasterItemStruct.FormatName = "ISCLIENT";
				}

				var DemPaths = new string[1];
				DemPaths.SetValue( DemPath, 0 );
				if ( !FillSourceRPDefDocument( DemPaths, ref myProcessProperties ) )
				{
					return false;
				}

				int DemIndex;

				DemIndex = 0;

				// Index 0 because a single DEM path was processed; this call also builds
				// DemString.
				if ( FillPropertiesFromSourceRPDef( myBandRPDefGen.GeneratedRPDefs, ref theRPDefDocuement, DemIndex, ref myRasterItemStruct, false, true ) )
				{
					XmlNode newNode = rasterdom.CreateElement( "Raster" );

					newNode.InnerXml = DemString;

					// The DEM raster is added disabled; the // search stays inside the detached
					// node.
					newNode.SelectSingleNode( "//Enabled" ).InnerText = "false";

					newNode.SelectSingleNode( "//Enabled" ).InnerText = "false";

					// The DEM raster becomes the last child of Rasters in this entry's definition.
					rasterdom.SelectSingleNode( "//ImageServer/RasterProcessDefinition/Rasters" ).AppendChild( newNode );
				}

			}
			catch ( Exception ex )
			{

				return false;
			}
			finally
			{
				myBandRPDefGen = sourceRPDefGen;
				myBandRPDefGenName = sourceRPDefGenName;
			}
			return true;
		}

		#endregion

		private bool FillSourceRPDefDocument( string[] ComponentFiles, ref Hashtable processProperties )
		{
			try
			{
				int counter;
				ArrayList bandSourceRasters;
				RPDefEntry rpdefEntry;
				string ComponentFilePath;

				//initiate processing generator/process generator
				bandSourceRasters = new ArrayList();


				for ( counter = ComponentFiles.GetLowerBound( 0 ); counter <= ComponentFiles.GetUpperBound( 0 ); counter++ )
				{
					// Relative paths are resolved against the directory of the metadata file held
					// by myMetaDataReader.
					ComponentFilePath = StringUtility.GetAbsolutePath( ComponentFiles[counter], System.IO.Path.GetDirectoryName( myMetaDataReader.MetaDataFilePath ) );

					rpdefEntry = new RPDefEntry();
					rpdefEntry.SourceItem = ComponentFilePath;
					
					rpdefEntry.Enabled = true;
					bandSourceRasters.Add( rpdefEntry );

				}

				try
				{
					// A throw from the inner generator is swallowed, and the check below then
					// reads whatever GeneratedRPDefs holds.
					if ( !myBandRPDefGen.GenerateRPDefs( bandSourceRasters.ToArray() ) )
					{
						return false;
					}
				}
				catch ( Exception ex )
				{
				}

				int i;
				for ( i = 0; i <= myBandRPDefGen.GeneratedRPDefs.Length - 1; i++ )
				{
					rpdefEntry = ( RPDefEntry ) myBandRPDefGen.GeneratedRPDefs.GetValue( i );
					// Any disabled entry makes the whole call fail.
					if ( rpdefEntry.Enabled == false )
					{
						return false;
					}
				}



				return true;

			}
			catch ( Exception ex )
			{
				return false;
			}
		}

		private bool FillPropertiesFromSourceRPDef( Array SourceRasterItems, ref RPDefDocument OutputRPDefDoc, int Index, ref Structures.myRasterItem RasterItemStruct, bool UpdateHeaderProperty = true, bool DemFlag = false )
		{
			try
			{
				var cloneXml = new XmlDocument();
				RPDefEntry rpdefEntry;
				XmlNode nextHolder;
				XmlNode Growininghold;

				rpdefEntry = ( RPDefEntry ) SourceRasterItems.GetValue( Index );
				cloneXml.LoadXml( rpdefEntry.RPDefXml );

				// Only the first Raster of the selected entry is changed: its Id becomes "DEM",
				// and a SkipGroupProcess element set to True goes right after FormatInfo.
				cloneXml.SelectSingleNode( "//ImageServer/RasterProcessDefinition/Rasters/Raster/Id" ).InnerText = CDEM_ID_;

				Growininghold = cloneXml.CreateElement( "SkipGroupProcess" );
				nextHolder = cloneXml.SelectSingleNode( FormatInfoxpath );

				Growininghold.InnerText = "True";

				cloneXml.SelectSingleNode( "//ImageServer/RasterProcessDefinition/Rasters/Raster" ).InsertAfter( Growininghold, nextHolder );

				// DemString keeps that Raster's inner XML for ProcessDem.
				DemString = cloneXml.SelectSingleNode( "//ImageServer/RasterProcessDefinition/Rasters/Raster" ).InnerXml;

				if ( UpdateHeaderProperty == true )
				{
					bool theCondition = true;

					if ( cloneXml.SelectSingleNode( "//Srs" ) == null )
					{
						theCondition = false;
					}

					if ( cloneXml.SelectSingleNode( "//Footprint" ) == null )
					{
						theCondition = false;
					}
				}

				return true;

				}
			catch ( Exception ex )
			{
				return false;
				}
			}
		}
	}
