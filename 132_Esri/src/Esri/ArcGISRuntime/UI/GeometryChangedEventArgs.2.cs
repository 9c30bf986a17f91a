using System;
using Esri.ArcGISRuntime.Geometry;

namespace Esri.ArcGISRuntime.UI
{
	/// <summary>
	/// Defines sketch editor geometry change event arguments. 
	/// </summary>
	public sealed class GeometryChangedEventArgs : EventArgs
	{
		/// <summary>
		/// Creates a new instance of the GeometryChangedEventArgs class with an old and a new geometry.
		/// </summary>
		internal GeometryChangedEventArgs(Geometry.Geometry oldGeometry, Geometry.Geometry newGeometry)
		{
			OldGeometry = oldGeometry;
			NewGeometry = newGeometry;
		}

		/// <summary>
		/// Old geometry.
		/// </summary>
		public Geometry.Geometry OldGeometry
		{
			get;
			private set;
		}

		/// <summary>
		/// New geometry.
		/// </summary>
		public Geometry.Geometry NewGeometry
		{
			get;
			private set;
		}
	}
}
