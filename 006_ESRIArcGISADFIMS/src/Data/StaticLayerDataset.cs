using System;
using System.Runtime.Serialization;

namespace ESRI.ArcGIS.ADF.IMS.Data
{
	/// <summary>
	/// Represents the dataset of a static layer.
	/// </summary>
	[Serializable]
	public class StaticLayerDataset : ESRI.ArcGIS.ADF.IMS.Data.Dataset, ISerializable
	{
		/// <summary>
		/// Default constructor
		/// </summary>
		public StaticLayerDataset() :base()
		{
			
		}

		/// <summary>
		/// Used for serialization/deserialization
		/// </summary>
		public StaticLayerDataset(SerializationInfo info, StreamingContext context) :base()
		{
			// The fields are restored through the base class's SetObjectData, which this type uses
			// for deserialization.
			SetObjectData (info, context);
		}
	}
}
