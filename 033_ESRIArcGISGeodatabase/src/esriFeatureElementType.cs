namespace ESRI.ArcGIS.Geodatabase
{

	using System;
	using System.Runtime.InteropServices;


	/// <summary>
	/// Locational aspects of a feature that apply in editing.
	/// </summary>
	[Guid("94536c4c-c4fe-11d1-aea9-0000f80372b4")]
	public enum esriFeatureElementType
	{
		/// <summary>
		/// Each element type is a separate bit from 0x01 to 0x40, so types can be combined. For
		/// example, vertex plus edge is 0x02 | 0x04 = 0x06. No member is 0.
		/// </summary>
		esriFETWholeFeature = 000001,
		/// <summary>
		/// Feature element that represents a vertex.
		/// </summary>
		esriFETVertex = 0x0002,
		/// <summary>
		/// Feature element that represents an edge.
		/// </summary>
		esriFETEdge = 0x0004,
		/// <summary>
		/// Feature element that represents a part of a multi-part feature.
		/// </summary>
		esriFETPart = 0x0008,
		/// <summary>
		/// Feature element that represents an annotation component of an annotation feature.
		/// </summary>
		esriFETAnnotation = 0x0010,
		/// <summary>
		/// Feature element that represents a connection point.
		/// </summary>
		esriFETConnectionPoint = 0x0020,
		/// <summary>
		/// Feature element that represents a connector point.
		/// </summary>
		esriFETConnectorPoint = 0x0040,
	}
}
