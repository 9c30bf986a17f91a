using System;
using System.IO;

using ESRI.ArcGIS.ADF.IMS.Axl;
using ESRI.ArcGIS.ADF.Web;

// This code is required to prevent the compiler waring (warning CS1591) "Missing XML comment for publicly visible"

// Disable the warning.
#pragma warning disable 1591

namespace ESRI.ArcGIS.ADF.IMS.Administration
{
	/// <summary>
	/// The ServiceParameters is used for setting up an ArcIMS service.
	/// </summary>
	[Serializable()]
	public class ServiceParameters
	{
		/// <summary>
		/// Leaves every field at its default: cleanup interval 10, pixel limit 1048576, gif images
		/// and empty strings.
		/// </summary>
		public ServiceParameters()
		{
		}

		/// <summary>
		/// This constructor sets most of the needed parameters for setting up a service
		/// </summary>
		/// <param name="name">Name of the Service.</param>
		/// <param name="mapFile">Map file to associate with service.</param>
		/// <param name="virtualServer">Virtual Server for the service.</param>
		/// <param name="directory">Image directory</param>
		/// <param name="virtualDirectory">Virtual image directory.</param>
		public ServiceParameters(string name, string mapFile, string virtualServer, string directory, string virtualDirectory)
		{
			this.name = name;
			this.mapFile = mapFile;
			this.virtualServer = virtualServer;
			this.directory = directory;
			this.virtualDirectory = virtualDirectory;
		}

		#region Properties
		/// <summary>
		/// Service Name
		/// </summary>
		public string Name
		{
			get { return name; }
			set { name	= value;}
		}

		/// <summary>
		/// Map File for the service.
		/// </summary>
		public string MapFile
		{
			get { return mapFile; }
			set { mapFile = value; }
		}

		/// <summary>
		/// Virtual Server to attach the service.
		/// </summary>
		public string VirtualServer
		{
			get { return virtualServer; }
			set { virtualServer = value; }
		}

		/// <summary>
		/// Clean up Interval for the service.
		/// </summary>
		public int CleanUpInterval
		{
			get { return cleanUpInterval; }
			set { cleanUpInterval = value; }
		}

		/// <summary>
		/// Pixel Limit.
		/// </summary>
		public int PixelLimit
		{
			get { return pixelLimit; }
			set { pixelLimit = value; }
		}

		/// <summary>
		/// Image Type.
		/// </summary>
		public ImageFormat ImageFormat
		{
			get { return _imageFormat; }
			set 
			{
				// Only gif, jpg, pdf and png are accepted; any other format throws and leaves the
				// previous value in place.
				if (value != ImageFormat.gif && 
					value != ImageFormat.jpg && 
					value != ImageFormat.pdf && 
					value != ImageFormat.png)
				{
					string msg = value.ToString() + " image type is not supported.";
					throw new NotSupportedException(msg);
				}
				_imageFormat = value; 
			}
		}

		/// <summary>
		/// Service image directory.
		/// </summary>
		public string Directory
		{
			get { return directory; }
			set { directory = value; }
		}
		/// <summary>
		/// Service image virtual directory.
		/// </summary>
		public string VirtualDirectory
		{
			get { return virtualDirectory; }
			set { virtualDirectory = value; }
		}

		/// <summary>
		/// Written into the add-service request as it stands, so a null value is passed straight to
		/// the serializer.
		/// </summary>
		public Environment Environment
		{
			get { return environment; }
			set { environment = value; }
		}
		#endregion

		#region Fields
		private string name = string.Empty;
		private string mapFile = string.Empty;
		private string virtualServer = string.Empty;
		/// <summary>
		/// Sent as the CLEANUP interval attribute in the add-service request.
		/// </summary>
		private int cleanUpInterval = 10;
		/// <summary>
		/// 1048576 is 1024 × 1024, sent as the IMAGE pixelcount attribute.
		/// </summary>
		private int pixelLimit = 1048576;
		private ImageFormat _imageFormat = ImageFormat.gif;
		private string directory = string.Empty;
		private string virtualDirectory = string.Empty;
		/// <summary>
		/// Each instance gets its own Environment, so parameter objects never share one.
		/// </summary>
		private Environment environment = new Environment(true);
		#endregion
	}
}
