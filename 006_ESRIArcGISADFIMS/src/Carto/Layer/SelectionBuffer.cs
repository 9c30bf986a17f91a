using System;

namespace ESRI.ArcGIS.ADF.IMS.Carto.Layer
{
	/// <summary>The SelectionBuffer class is derived from the Buffer class and contains members that you can use to specify how the geometry from the HighlightGeometry parameter of the ImageServerConnection.DrawGeometryEx()/DrawGeometryAsyncEx() methods is used to spatially query another feature layer.</summary>
	[Serializable]
	public class SelectionBuffer : Buffer
	{
		#region private fields

		private FeatureLayer targetLayer;
		private string whereExpression = string.Empty;
		#endregion private fields

		/// <summary>Creates an instance of the SelectionBuffer class.</summary>
		public SelectionBuffer() { }

		/// <summary>Creates an instance of the SelectionBuffer class.</summary>
		/// <param name="targetLayer"></param>
		/// <param name="whereExpression"></param>
		public SelectionBuffer(FeatureLayer targetLayer, string whereExpression)
		{
			this.targetLayer = targetLayer;
			this.whereExpression = whereExpression;
		}

		/// <summary>Creates an instance of the SelectionBuffer class.</summary>
		/// <param name="targetLayer"></param>
		/// <param name="whereExpression"></param>
		/// <param name="distance"></param>
		/// <param name="units"></param>
		public SelectionBuffer(FeatureLayer targetLayer, string whereExpression, double distance, BufferUnits units)
		{
			this.targetLayer = targetLayer;
			this.whereExpression = whereExpression;
			this.Distance = distance;
			this.Units = units;
		
		}

		/// <summary>Creates an instance of the SelectionBuffer class.</summary>
		/// <param name="targetLayer"></param>
		/// <param name="whereExpression"></param>
		/// <param name="distance"></param>
		/// <param name="units"></param>
		/// <param name="project"></param>
		public SelectionBuffer(FeatureLayer targetLayer, string whereExpression, double distance, BufferUnits units, bool project)
		{
			this.targetLayer = targetLayer;
			this.whereExpression = whereExpression;
			this.Distance = distance;
			this.Units = units;
            this.Project = project;
		}

		/// <summary>Creates an instance of the SelectionBuffer class.</summary>
		/// <param name="targetLayer"></param>
		/// <param name="whereExpression"></param>
		/// <param name="buffer"></param>
		public SelectionBuffer(FeatureLayer targetLayer, string whereExpression, Buffer buffer)
		{
			this.targetLayer = targetLayer;
			this.whereExpression = whereExpression;
			// Copies only the three base values, so the passed buffer is not retained and later
			// edits to it have no effect here.
			this.Project = buffer.Project;
			this.Units = buffer.Units;
			this.Distance = buffer.Distance;
		}

		/// <summary>The FeatureLayer to which the current FeatureLayer is spatially related.</summary>
		public FeatureLayer TargetLayer
		{
			get { return this.targetLayer; }
			set { this.targetLayer = value; }
		}

		/// <summary>The spatial query used to constrain selection of the target layers features.</summary>
		public string WhereExpression
		{
			get { return this.whereExpression; }
			set { this.whereExpression = value; }
		}

		/// <summary>Creates a deep copy of the current SelectionBuffer instance.</summary>
		/// <returns>An object that can be cast to a typed SelectionBuffer instance.</returns>
		public override object Clone()
		{
			// Shallow copy: the clone shares the same TargetLayer instance with the original.
			return this.MemberwiseClone();
		}
	}
}
