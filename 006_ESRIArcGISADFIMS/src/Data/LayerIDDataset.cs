using System;
using System.Runtime.Serialization;

namespace ESRI.ArcGIS.ADF.IMS.Data
{
	/// <summary>
	/// Represents a Dataset.
	/// It provides all of the subtypes, field names and their corresponding
	/// aliases, types, lengths, domains, etc.  This type also returns the 
	/// spatial reference and  the geometry type of the underlying class. 
	/// </summary>
	[Serializable()]
	public class LayerIDDataset : Dataset, ISerializable
	{
		string layerID = string.Empty;
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="layerID">The ID</param>
		public LayerIDDataset(string layerID)
		{
			this.layerID = layerID;
		}
				
		/// <summary>
		/// Constructor
		/// </summary>
		public LayerIDDataset()
		{
		}
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public LayerIDDataset(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			// A null or empty info leaves the dataset in its default state and the layerID empty.
			if (info == null || info.MemberCount <= 0)
				return;

			// Base state must be restored before the layerID is read, mirroring the order in
			// GetObjectData.
			SetObjectData(info, context);
			// The key must match the one written in GetObjectData.
			layerID = info.GetValue("layerID",typeof(string)) as string;
		}
		#region ISerializable Members

		public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{							 
			if(info == null)
				return;

			// The base data goes in first; the "layerID" key is then added to the same
			// SerializationInfo.
			base.GetObjectData (info, context);
			info.AddValue("layerID",layerID);
		}
		#endregion
		/// <summary>
		/// The layerID
		/// </summary>
		public string LayerID
		{
			get {return layerID;}
			set {layerID = value;}
		}		
		/// <summary>
		/// Creates a copy of the current instance.
		/// </summary>
		/// <returns>a copy of the current object</returns>
		public override object Clone()
		{			
			// No extra copy work is done for layerID, because strings are immutable and the base
			// clone's memberwise copy is enough.
			LayerIDDataset Ldataset = base.Clone() as LayerIDDataset;			
			return Ldataset;
		}		
	}
}
