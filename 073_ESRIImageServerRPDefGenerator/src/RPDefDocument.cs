using System;
using System.Xml;
using System.Resources;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ImageServer.GeneralUtility;

namespace ESRI.ImageServer.RPDefGenerator
{
	/// <summary>
	/// This RPDefDocument wraps an xml containing rpdef xml
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[ProgId("ESRI.ImageServer.RPDefDocument")]
	[Guid("4F9947B5-0807-4051-B12D-57AB4755B7E6")]
    public partial class RPDefDocument : IRPDefDocument
	{
        /// <summary>
        /// PixelType property strings
        /// </summary>
        public struct PixelType
		{
			/// <summary>Byte pixeltype</summary>
			public static string Byte;
			/// <summary>UInt16 pixeltype</summary>
			public static string UInt16;
			/// <summary>Int16 pixeltype</summary>
			public static string Int16;
			/// <summary>UInt32 pixeltype</summary>
			public static string UInt32;
			/// <summary>Int32 pixeltype</summary>
			public static string Int32;
			/// <summary>Float32 pixeltype</summary>
			public static string Float32;
			/// <summary>Float64 pixeltype</summary>
			public static string Float64;
			/// <summary>CInt16 pixeltype</summary>
			public static string CInt16;
			/// <summary>CInt32 pixeltype</summary>
			public static string CInt32;
			/// <summary>CFloat32 pixeltype</summary>
			public static string CFloat32;
			/// <summary>CFloat64 pixeltype</summary>
			public static string CFloat64;
			/// <summary>Elevation pixeltype</summary>
			public static string Elevation;
			/// <summary>Unknown pixeltype</summary>
			public static string Unknown;
		}

		/// <summary>
		/// ColorSpace property strings
		/// </summary>
		public struct ColorSpace
		{
			/// <summary>Gray colorspace</summary>
			public static string Gray;
			/// <summary>RGB colorspace</summary>
			public static string RGB;
			/// <summary>CMYK colorspace</summary>
			public static string CMYK;
			/// <summary>YCbCr colorspace</summary>
			public static string YCbCr;
			/// <summary>YUV colorspace</summary>
			public static string YUV;
			/// <summary>LHS colorspace</summary>
			public static string LHS;
			/// <summary>YCCK colorspace</summary>
			public static string YCCK;
			/// <summary>Palette colorspace</summary>
			public static string Palette;
            /// <summary>Unknown colorspace</summary>
            public static string Unknown;
        }

		/// <summary>
		/// RPDef Property strings
		/// </summary>
		public struct GroupProperty
		{
			/// <summary>RPDef info</summary>
			public static string Info;
            /// <summary>Generator name</summary>
            public static string RPDefGeneratorName;
            /// <summary>Author</summary>
            public static string Author;
            /// <summary>Creation date/time</summary>
            public static string CreationDateTime;
			/// <summary>Version</summary>
			public static string Version;

			/// <summary>Name</summary>
			public static string Name;
			/// <summary>Lo pixel size</summary>
			public static string LoPixelSize;
			/// <summary>Hi pixel size</summary>
			public static string HiPixelSize;
			/// <summary>Spatial reference</summary>
			public static string Srs;
			/// <summary>Spatial reference Proj</summary>
			public static string SrsPrj;

            /// <summary>Pixel type</summary>
            public static string PixelType;
            /// <summary>Pixel unit</summary>
            public static string PixelUnit;
            /// <summary>Bit depth</summary>
            public static string BitDepth;
			/// <summary>Number of bands</summary>
			public static string NBands;
            /// <summary>Color space</summary>
            public static string ColorSpace;

            /// <summary>Additional format info</summary>
            public static string AdditionalFormatInfo;

			/// <summary>Metadata XML node</summary>
			public static string Metadata;

			/// <summary>Feather width</summary>
			public static string FeatherWidth;
			/// <summary>Feather width units</summary>
			public static string FeatherWidthUnit;
			/// <summary>Seamline type</summary>
			public static string SeamlineType;

            /// <summary>Status Id</summary>
            public static string StatusId;
            /// <summary>Status message</summary>
            public static string StatusMsg;
        }

		/// <summary>
		/// PropertyValue strings
		/// </summary>
		public struct PropertyValue
		{
			/// <summary>Primary</summary>
			public static string Derivation_Primary;
			/// <summary>Primary internal overview</summary>
			public static string Derivation_PrimaryInternalOverview;
			/// <summary>Primary external overview</summary>
			public static string Derivation_PrimaryExternalOverview;
			/// <summary>Tile</summary>
			public static string Derivation_Tile;
			/// <summary>Tile internal overview</summary>
			public static string Derivation_TileInternalOverview;
			/// <summary>Tile external overview</summary>
			public static string Derivation_TileExternalOverview;
			/// <summary>Derived</summary>
			public static string Derivation_Derived;
			/// <summary>Derived internal overview</summary>
			public static string Derivation_DerivedInternalOverview;
			/// <summary>Derived external overview</summary>
			public static string Derivation_DerivedExternalOverview;
			/// <summary>Service overview</summary>
			public static string Derivation_ServiceOverview;
			/// <summary>Int16 to Int32</summary>
			public static string ApplyConvert_Int16to32;
			/// <summary>UInt16 to Int32</summary>
			public static string ApplyConvert_UInt16to32;
			/// <summary>Int16to32WithScaleOffset</summary>
			public static string ApplyConvert_Int16to32WithScaleOffset;
			/// <summary>Byte order LSB</summary>
			public static string ByteOrder_LSB;
			/// <summary>Byte order MSB</summary>
			public static string ByteOrder_MSB;
			/// <summary>Colorspace gray</summary>
			public static string ColorSpace_Gray;
			/// <summary>Colorspace rgb</summary>
			public static string ColorSpace_RGB;
			/// <summary>Colorspace cmyk</summary>
			public static string ColorSpace_CMYK;
			/// <summary>Colorspace ycbcr</summary>
			public static string ColorSpace_YCbCr;
			/// <summary>Colorspace yuv</summary>
			public static string ColorSpace_YUV;
			/// <summary>Colorspace lhs</summary>
			public static string ColorSpace_LHS;
			/// <summary>Colorspace ycck</summary>
			public static string ColorSpace_YCCK;
			/// <summary>Colorspace palette</summary>
			public static string ColorSpace_Palette;
			/// <summary>Colorspace unknown</summary>
			public static string ColorSpace_Unknown;
		}

		/// <summary>
		/// RPDef property strings
		/// </summary>
		public struct RasterProperty
		{
			/// <summary>RPDef id</summary>
			public static string Id;
			/// <summary>RPDef description</summary>
			public static string Description;
			/// <summary>RPDef source</summary>
			public static string Source;
			/// <summary>RPDef source index</summary>
			public static string SourceIndex;
			/// <summary>RPDef enabled</summary>
			public static string Enabled;

			/// <summary>Pixelsize</summary>
			public static string PixelSize;
			/// <summary>Min pixelsize</summary>
			public static string MinPixelSize;
			/// <summary>Max pixelsize</summary>
			public static string MaxPixelSize;
            
            /// <summary>Formatname</summary>
            public static string FormatName;
            /// <summary>SkipGroupProcess</summary>
            public static string SkipGroupProcess;
            /// <summary>NoData</summary>
            public static string NoData;

            /// <summary>Raster rows</summary>
            public static string Rows;
			/// <summary>Raster cols</summary>
			public static string Cols;
			
			/// <summary>Raster bitdepth</summary>
			public static string BitDepth;
			/// <summary>Raster nbands</summary>
			public static string NBands;
			/// <summary>Raster colorspace</summary>
			public static string ColorSpace;

			/// <summary>Raster pixeltype</summary>
			public static string PixelType;
			/// <summary>Raster interleave</summary>
			public static string Interleave;
			/// <summary>Raster tile width</summary>
			public static string TileWidth;
			/// <summary>Raster tile height</summary>
			public static string TileHeight;
			/// <summary>Raster compressionMethod</summary>
			public static string CompressionMethod;
			/// <summary>Raster compressionQuality</summary>
			public static string CompressionQuality;

			/// <summary>Raster BYTEORDER</summary>
			public static string ByteOrder;

			/// <summary>Raster apply convert</summary>
			public static string ApplyConvert;
			/// <summary>Raster apply offset scale</summary>
			public static string ApplyOffsetScale;

			/// <summary>Raster treat as float</summary>
			public static string TreatAsFloat;
			/// <summary>Raster float offset</summary>
			public static string FloatOffset;
			/// <summary>Raster float scale</summary>
			public static string FloatScale;

			/// <summary>Bands</summary>
			public static string Bands;

			/// <summary>Raster derivationmethod</summary>
			public static string DerivationMethod;
			/// <summary>Raster derivationprocess</summary>
			public static string DerivationProcess;
            /// <summary>Additional Format Info</summary>
            public static string AdditionalFormatInfo;

            public static string StatusId;
            public static string StatusMsg;
		}

        #region Status IDs

        /// <summary>
        /// RPDefDoc Status IDs
        /// </summary>
        public enum StatusID
		{
			Undefined = 17919,
			UnresolvedVariables = 17668,
			XmlNodeNotFound = 17667,
			XmlFileNotFound = 17666,
			XmlNotValid = 17665,
			OK = 0,
        }
        #endregion
        #region Members
        private IStatus myStatus;

		private long mySelRasterIndex;

		/// <summary>
		/// RPDefDocument 
		/// </summary>
		private XmlDocument myRasterXmlDom;
		/// <summary>
		/// XaDef Represented by the rpdef document
		/// </summary>
		private string myRPDefXADefFilePath;

		/// <summary>
		/// Exposed through VariablesExist; stays false unless other members of this class set it.
		/// </summary>
		bool doVariablesExist = false;
        #endregion

        #region Static Members
        private static string RasterGroupXPath="/RPDef/RasterGroup";
		private static string RastersXPath=RasterGroupXPath+"/Raster";

		// raster properties in WS spec
		private static string RasterItemsXPath=RasterGroupXPath+"/RasterItems";
		private static string FootprintNodeName="Footprint";
		private static string SeamlineNodeName="Seamline";

		private static string MetadataNodeName="Metadata";
		private static string ValidatorOptionsNodeName="ValidatorOptions";
		private static string ProcessChainNodeName="ProcessChain";
		private static string FormatInfoNodePrefix="FormatInfo";
		private static string ValidatorOptionsPrefix="ValidatorOptions";
		#endregion

        #region Static methods for copying rasters
        /// <summary>
        /// Copies rasters from one rpdef xml to another. The target rpdef xml must exist an be in a valid state
        /// </summary>
        /// <param name="sourceRPDefXml">The source rpdef xml</param>
        /// <param name="targetRPDefDoc">The target rpdef document</param>
        /// <param name="copyOnlyFirstRaster">Copy only the first raster</param>
        /// <param name="status">Status receiving error information</param>
        /// <returns>Success/failure</returns>
        [return: MarshalAs(UnmanagedType.I1)]
        public static bool CopyRasters(string sourceRPDefXml, IRPDefDocument targetRPDefDoc, [MarshalAs(UnmanagedType.I1)] bool copyOnlyFirstRaster, IStatus status)
        {
            IRPDefDocument sourceRPDefDoc = new RPDefDocument();

            // load and initialize source rpdef
            if (!sourceRPDefDoc.Open(sourceRPDefXml))
            {
                // The source status is appended to the caller's status so that the reason for the
                // failure reaches the caller.
                status.Append(sourceRPDefDoc.GetStatus());
                return false;
            }

            uint i;
            // Starts at one so that copyOnlyFirstRaster copies index 0 only; otherwise every
            // raster the source reports is copied.
            uint rasterCount = 1;
            if (!copyOnlyFirstRaster)
                rasterCount = (uint)sourceRPDefDoc.RasterCount;

            // Each pass selects a source raster, appends an empty raster to the target and then
            // fills it with the source raster's XML, and this order is required because
            // SetRasterXml writes into the raster just added. The first failure stops the copy,
            // and rasters already added stay in the target.
            for (i = 0; i < rasterCount; i++)
            {
                if (!sourceRPDefDoc.SelectRaster((long)i))
                {
                    status.Append(sourceRPDefDoc.GetStatus());
                    return false;
                }

                if (!targetRPDefDoc.AddRaster())
                {
                    status.Append(targetRPDefDoc.GetStatus());
                    return false;
                }

                if (!targetRPDefDoc.SetRasterXml(sourceRPDefDoc.GetRasterXml()))
                {
                    status.Append(targetRPDefDoc.GetStatus());
                    return false;
                }
            }

            return true;
        }
        #endregion

        #region IRPDefDocument interface implementation
        /// <summary>
		/// Select a raster
		/// </summary>
		/// <param name="rasterIndex">Raster Index</param>
		/// <returns>Success/failure</returns>
        [return: MarshalAs(UnmanagedType.I1)]
        public virtual bool SelectRaster (long rasterIndex)
		{
			// The selected index is stored one higher than the caller's index so that zero can
			// mean the document itself is selected; RasterIndex subtracts the one again. Example:
			// SelectRaster(2) stores 3 and RasterIndex returns 2.
			mySelRasterIndex = rasterIndex+1;
			return true;
		}

		/// <summary>
		/// Select the document to be the target for any subsequent changes
		/// </summary>
		/// <returns>Success/failure</returns>
		[return: MarshalAs(UnmanagedType.I1)]
		virtual public bool SelectDocument()
		{
			// Zero marks the document as the target, so RasterIndex then reports -1.
			mySelRasterIndex = 0;
			return true;
		}
		
		/// <summary>
		/// Set the GML representing the footprint
		/// </summary>
		/// <param name="footprintGml">GML representation of the footprint</param>
		/// <returns>Success/failure</returns>
		[return: MarshalAs(UnmanagedType.I1)]
		virtual public bool SetFootprint(string footprintGml)
		{
			// Footprint is written under the RasterGroup node, not under the selected raster, so
			// the raster selection has no effect here. If that node is missing, the lookup reports
			// into myStatus and false is returned.
			XmlNode rasterItemsNode = XmlUtility.SelectNode(myRasterXmlDom, RasterGroupXPath, myStatus);
			if (rasterItemsNode == null)
				return false;

			if (XmlUtility.SetInnerXml(rasterItemsNode, FootprintNodeName, footprintGml, true, myStatus))
				return true;
			else
				return false;
		}

		/// <summary>
		/// Set the GML representing the seamline
		/// </summary>
		/// <param name="seamlineGml">GML representation of the seamline</param>
		/// <returns>Success/failure</returns>
		[return: MarshalAs(UnmanagedType.I1)]
		virtual public bool SetSeamline(string seamlineGml)
		{
			// Like the footprint, the seamline goes under RasterGroup whatever raster is selected.
			XmlNode rasterItemsNode = XmlUtility.SelectNode(myRasterXmlDom, RasterGroupXPath, myStatus);
			if (rasterItemsNode == null)
				return false;
			
			// set raster items node
			if (XmlUtility.SetInnerXml(rasterItemsNode, SeamlineNodeName, seamlineGml, true, myStatus))
				return true;
			else
				return false;
		}

		/// <summary>
		/// Save the document with all changes made
		/// </summary>
		/// <param name="outputRPDefFilePath">Full path for file</param>
		/// <returns>Success/failure</returns>
		[return: MarshalAs(UnmanagedType.I1)]
		virtual public bool Save(string outputRPDefFilePath)
		{
			// Writes the whole DOM as it stands, including every edit made through this object.
			return XmlUtility.SaveXmlStringToFile(myRasterXmlDom.OuterXml, outputRPDefFilePath, myStatus);
		}

		/// <summary>
		/// Get current status in xml format
		/// </summary>
		/// <returns>Status xml</returns>
		virtual public string GetStatus()
		{
			return myStatus.ToString();
		}

		/// <summary>
		/// Number of rasters in the document
		/// </summary>
		virtual public long RasterCount
		{
			get { return GetRasterCountImpl();}
		}

		/// <summary>
		/// The index of the currently selected raster or -1 if no raster is selected
		/// </summary>
		virtual public long RasterIndex
		{
			// Undoes the offset applied in SelectRaster; a stored zero (document selected) yields
			// -1.
			get { return mySelRasterIndex-1; }
		}
		
		/// <summary>
		/// Does it contain unresolved variables
		/// </summary>
		virtual public bool VariablesExist
		{
			[return: MarshalAs(UnmanagedType.I1)]
			get { return doVariablesExist; }
		}

		#endregion
	}
}
