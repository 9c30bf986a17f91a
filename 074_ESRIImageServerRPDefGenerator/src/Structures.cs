/*
 * Field-only structs that group process parameter settings and per-raster item settings, held as
 * strings plus one flag. They have no behaviour, and each field is null or false until assigned.
 */
namespace ESRI.ImageServer.RPDefGenerator
{
	public class Structures
	{
		public struct myProcessParameters
		{
			public string ServiceType;
			public bool OrthoRectify;
			public string ElivationType;
			public string SharpenPan;
			public string DemFile;
		}
		public struct myRasterItem
		{
			public string Id;
			public string Description;
			public string Source;
			public string Enabled;
			public string Pixelsize;
			public string MinPixelSize;
			public string MaxPixelSize;
			public string FormatName;
			public string ProcessChainXml;
			public string FormatInfoXml;
			public string ConvolutionFilterXml;
			public string StackBands;
			public string ExtractBands;
			public string Sampler2d;
			public string Pansharpen;
			public string OrthoProcess;
		}
	}
}
