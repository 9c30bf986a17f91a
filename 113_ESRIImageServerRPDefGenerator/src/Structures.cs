/*
 * Holds a static footprint-vertex list that MetaDataReader fills while reading metadata, and two
 * field-only structs of strings and a flag.
 */
using System.Collections;

namespace ESRI.ImageServer.RPDefGenerator
{
	public class Structures
	{
		/// <summary>
		/// One static list shared by every reader in the process; nothing here clears it.
		/// </summary>
		public static ArrayList FootPrintvertices = new ArrayList();

		public struct myProcessParameters
		{
			public string ServiceType;
			public bool OrthoRectify;
			public string ElivationType, SharpenPan, DemFile;
		}
	    public struct myRasterItem
	    {
	        public string Id;
	        public string Description;
	        public string Source;
	        public string Enabled;
	        public string Pixelsize;
	        public string MinPixelSize, MaxPixelSize; 
	        public string FormatName;
	        public string ProcessChainXml, FormatInfoXml, ConvolutionFilterXml;
	        public string StackBands, ExtractBands, Sampler2d, Pansharpen, OrthoProcess, SkipGroupProcess;
	    }

	}
}
