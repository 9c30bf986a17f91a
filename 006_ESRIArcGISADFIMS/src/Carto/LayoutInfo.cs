using System;
using ESRI.ArcGIS.ADF.IMS.Geometry;
namespace ESRI.ArcGIS.ADF.IMS.Carto
{
	/// <summary>
	/// A structure used to return information about a layout to a caller.
	/// </summary>
	[Serializable]
	public class LayoutInfo : ICloneable
	{
		private PageUnits units;
		/// <summary>
		/// The default is a letter-size page, 0,0 to 8.5,11. Units default to the first PageUnits
		/// value.
		/// </summary>
		private Envelope extent = new Envelope(0,0,8.5,11);
		/// <summary>
		/// constructor
		/// </summary>
		public LayoutInfo()
		{
		}

		/// <summary>
		/// constructor
		/// </summary>
		/// <param name="extent"></param>
		/// <param name="units"></param>
		internal LayoutInfo(Envelope extent, PageUnits units)
		{
			this.extent = extent;
			this.units = units;
		}

		/// <summary>
		/// internal
		/// </summary>
		/// <param name="extent"></param>
		internal void setExtent(Envelope extent)
		{
			this.extent = extent;
		}

		/// <summary>
		/// internal
		/// </summary>
		/// <param name="units"></param>
		internal void setUnits(PageUnits units)
		{
			this.units = units;
		}
		/// <summary>
		/// The extent of the layout (normally, 8.5 x 11 inches).
		/// </summary>
		public Envelope Extent
		{
			get{return extent;}
		}

		/// <summary>
		/// The measurement unit of the layout.
		/// </summary>
		public PageUnits Units
		{
			get{return units;}
		}
		#region ICloneable Members
		/// <summary>
		/// Copy this layoutInfo ( deep copy )
		/// </summary>
		/// <returns>cloned layoutInfo</returns>
		public object Clone()
		{
			// Envelope is cloned so callers cannot change this layout's extent through the copy.
			LayoutInfo cloneObj = this.MemberwiseClone() as LayoutInfo;
			if(this.extent != null)
				cloneObj.extent = this.extent.Clone() as Envelope;

			return cloneObj;
		}
		#endregion
	}
}
