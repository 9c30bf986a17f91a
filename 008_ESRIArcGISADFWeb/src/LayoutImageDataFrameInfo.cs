using System;
using ESRI.ArcGIS.ADF.Web.Geometry;
using System.Drawing;

namespace ESRI.ArcGIS.ADF.Web
{
	/// <summary>
	/// LayoutImageDataFrameInfo stores information about a data frame that is exported in a Layout Export.  
	/// Use this class to get the name and position of a data frame in a exported layout image.
	/// </summary>
	[Serializable()]
	public class LayoutImageDataFrameInfo
	{
		/// <summary>
		/// VisibleLayers is the only settable member and is not set by either constructor, so it
		/// stays null until assigned. The array is stored by reference and not copied.
		/// </summary>
		private int[] m_visibleLayers;
		private int m_index;
		private string m_name;
		/// <summary>
		/// Both rectangles are positions in image pixels within the exported image.
		/// VisibleLocationOnImage can be a smaller part of CompleteLocationOnImage.
		/// </summary>
		private Rectangle m_visibleLocation;
		private Rectangle m_completeLocation;
		/// <summary>
		/// Extent is the map extent of this frame and is meant for placing drawings on top of
		/// VisibleLocationOnImage. It is stored by reference, so later changes to the Envelope show
		/// up here.
		/// </summary>
		private Envelope m_extent;
		
		/// <summary>
		///  Constructs a new empty instance of the class.
		/// </summary>
		public LayoutImageDataFrameInfo() {}

		/// <summary>
		///  Constructs a new instance of the class.
		/// </summary>
		/// <param name="name"></param>
		/// <param name="index"></param>
		/// <param name="extent"></param>
		/// <param name="visibleLocation"></param>
		/// <param name="completeLocation"></param>
		public LayoutImageDataFrameInfo(
			string name, 
			int index,
			Envelope extent,
			Rectangle visibleLocation,
			Rectangle completeLocation)
		{
			m_name = name;
			m_index = index;
			m_extent = extent;
			m_visibleLocation = visibleLocation;
			m_completeLocation = completeLocation;
		}
		/// <summary>
		/// Gets the name of the data frame.
		/// </summary>
		public string Name
		{
			get { return m_name; }
		}
		/// <summary>
		/// Gets the index of the data frame.
		/// </summary>
		public int Index
		{
			get { return m_index; }
		}
		
		/// <summary>
		/// Gets or sets the visible layers.
		/// </summary>
		public int[] VisibleLayers
		{
			get { return m_visibleLayers; }
			set { m_visibleLayers = value; }
		}

		/// <summary>
		/// Gets the extent from the current map frame.  Used in webgis apps to position 
		/// user draws and results ontop of the image.
		/// </summary>
		public Envelope Extent
		{
			get { return m_extent; }
		}

		/// <summary>
		/// Gets the portion of the data frame that is closest to the reference scale that is in the exported image. 
		/// </summary>
		public Rectangle VisibleLocationOnImage
		{
			get { return m_visibleLocation; }
		}
		/// <summary>
		/// Gets the position of the entire data frame in the exported image.
		/// </summary>
		public Rectangle CompleteLocationOnImage
		{
			get { return m_completeLocation; }
		}  
	}
}
