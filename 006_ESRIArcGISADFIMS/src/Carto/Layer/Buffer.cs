using System;
namespace ESRI.ArcGIS.ADF.IMS.Carto.Layer
{
	/// <summary>Buffer is an abstract class. It is inherited by the SelectionBuffer class which is used by the ImageServerConnection.DrawGeometryEx()/DrawGeometryAsyncEx() methods.</summary>
	[Serializable]
	public abstract class Buffer : ICloneable
	{

		#region private fields

		/// <summary>
		/// No range check here, so zero or negative distances are accepted as given.
		/// </summary>
		private double distance;
		private BufferUnits units = BufferUnits.Miles;
		/// <summary>
		/// Projection is on by default and stays on unless a caller clears it.
		/// </summary>
		private bool project=true;

		#endregion private fields

		/// <summary>Contains the buffer distance.</summary>
		public double Distance
		{
			get { return this.distance; }
			set { this.distance = value; }
		}

        /// <summary>The units of the buffer distance, one of the BufferUnits enumeration.</summary>
		public BufferUnits Units
		{
			get { return this.units; }
            set { this.units = value; }
		}
		/// <summary>
		/// Specifies whether to project the buffer before applying it to the geometry.
		/// </summary>
		public bool Project
		{
			get { return this.project; }
			set { this.project = value; }
		}

		/// <summary>Creates a deep copy of a Buffer object.</summary>
		/// <returns>An object that can be cast to a typed Buffer instance.</returns>
		public abstract object Clone();
	}
}
