using System;

namespace Esri.ArcGISRuntime.UI
{
	/// <summary>
	/// Defines sketch editor vertex change event arguments. 
	/// </summary>
	public sealed class VertexChangedEventArgs : EventArgs
	{
		/// <summary>
		/// Creates a new instance of the VertexChangedEventArgs class.
		/// </summary>
		internal VertexChangedEventArgs(SketchVertex oldVertex, SketchVertex newSelectedVertex)
		{ }
	}
}
