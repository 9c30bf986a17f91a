// Written from its callers.
using System;
using System.Drawing;

namespace ESRI.ArcGIS.ADF.IMS.Carto
{
	/// <summary>
	/// The output properties of an image drawn by an image service: the web image settings (size, dpi,
	/// format, transparency) plus what an ArcXML image request carries (background, output directory and
	/// URL, file name, resize and symbol scaling) and what the service information reports (pixel limit,
	/// image generalization, streamed output).
	/// </summary>
	[Serializable]
	public class ImageDescriptor : ESRI.ArcGIS.ADF.Web.ImageDescriptor
	{
		private Color backColor = Color.Empty;
		private string physicalDirectory = string.Empty;
		private string virtualDirectory = string.Empty;
		private string fileName = string.Empty;
		private bool autoResize = false;
		private bool stretchToFit = false;
		private bool scaleSymbols = false;
		private bool isStreamed = false;
		private int pixelLimit = 0;
		private string imageGeneralization = string.Empty;

		public ImageDescriptor()
		{
		}

		/// <summary>
		/// The background color of the image; Color.Empty leaves the service's own.
		/// </summary>
		public Color BackColor
		{
			get { return backColor; }
			set { backColor = value; }
		}

		/// <summary>
		/// The directory on the server the image file is written to; empty for the service's output directory.
		/// </summary>
		public string PhysicalDirectory
		{
			get { return physicalDirectory; }
			set { physicalDirectory = value; }
		}

		/// <summary>
		/// The URL the physical directory is served under.
		/// </summary>
		public string VirtualDirectory
		{
			get { return virtualDirectory; }
			set { virtualDirectory = value; }
		}

		/// <summary>
		/// A fixed name for the image file; empty lets the server name it.
		/// </summary>
		public string FileName
		{
			get { return fileName; }
			set { fileName = value; }
		}

		/// <summary>
		/// Whether the server may reduce the image size to its pixel limit.
		/// </summary>
		public bool AutoResize
		{
			get { return autoResize; }
			set { autoResize = value; }
		}

		/// <summary>
		/// Whether the extent is stretched to the image instead of keeping its aspect.
		/// </summary>
		public bool StretchToFit
		{
			get { return stretchToFit; }
			set { stretchToFit = value; }
		}

		/// <summary>
		/// Whether symbols are scaled with the dpi of the image.
		/// </summary>
		public bool ScaleSymbols
		{
			get { return scaleSymbols; }
			set { scaleSymbols = value; }
		}

		/// <summary>
		/// Whether the service streams its images instead of writing files.
		/// </summary>
		public bool IsStreamed
		{
			get { return isStreamed; }
		}

		/// <summary>
		/// The largest number of pixels the service draws; 0 when not reported.
		/// </summary>
		public int PixelLimit
		{
			get { return pixelLimit; }
		}

		/// <summary>
		/// The image generalization mode reported by the service.
		/// </summary>
		public string ImageGeneralization
		{
			get { return imageGeneralization; }
		}

		internal void setIsStreamed(bool isStreamed)
		{
			this.isStreamed = isStreamed;
		}

		internal void setPixelLimit(int pixelLimit)
		{
			this.pixelLimit = pixelLimit;
		}

		internal void setImageGeneralization(string mode)
		{
			this.imageGeneralization = mode;
		}
	}
}
