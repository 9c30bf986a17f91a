using System;
using ESRI.ArcGIS.ADF.Web.Geometry;

namespace ESRI.ArcGIS.ADF.Web
{
	/// <summary>
	/// A page-layout image with its visible extent and the map frames drawn on it.
	/// </summary>
	[Serializable]
	public class LayoutImage : CartoImage
	{
		private Envelope m_extent;
		private LayoutImageDataFrameInfoCollection m_maps;

    /// <summary>
		/// Initializes a new instance of the <see cref="LayoutImage"/> class.
		/// </summary>
		public LayoutImage()
      : this(null, null)
		{ }

		/// <summary>
		/// Initializes a new instance of the <see cref="LayoutImage"/> class.
		/// </summary>
		/// <param name="extent">The <see cref="ESRI.ArcGIS.ADF.Web.Geometry.Envelope"/></param>   
		/// <param name="url">The <see cref="System.String"/></param>
		public LayoutImage(Envelope extent, string url)
      : base(url)
		{
			// This constructor, and the parameterless one that chains to it, start with an empty
			// frame collection.
			m_maps = new LayoutImageDataFrameInfoCollection();
			this.Extent = extent;
		}

		/// <summary>
		/// This constructor and the next leave Extent and Maps null until they are set.
		/// </summary>
		public LayoutImage(MimeData mimeData)
			: base(mimeData)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="LayoutImage"/> class.
		/// </summary>
		/// <param name="url">The <see cref="System.String"/> Url.</param>
		/// <param name="mimeData">The <see cref="ESRI.ArcGIS.ADF.Web.MimeData"/>.</param>
		public LayoutImage(string url, MimeData mimeData, String mimeID)
			: base(url, mimeData, mimeID)
		{
		}

    /// <summary>
		/// Gets or sets the <see cref="Envelope"/>.
		/// </summary>
		public Envelope Extent
		{
			get { return m_extent; }
			set { m_extent = value; }
		}

		public LayoutImageDataFrameInfoCollection Maps
		{
			get { return m_maps; }
			set { m_maps = value; }
		}
	}
}
