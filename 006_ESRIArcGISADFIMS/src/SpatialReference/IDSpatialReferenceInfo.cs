// Written from its callers.
using System;
using System.Xml.Serialization;

namespace ESRI.ArcGIS.ADF.IMS.SpatialReference
{
	///<summary>
	///A spatial reference (coordinate system or datum transformation) given by its well-known ID.
	///</summary>
	[Serializable]
	public class IDSpatialReferenceInfo : SpatialReferenceInfo
	{
		private int id;

		///<summary>
		///Constructor
		///</summary>
		public IDSpatialReferenceInfo()
		{
		}

		///<summary>
		///Constructor
		///</summary>
		public IDSpatialReferenceInfo(int id) : this()
		{
			this.id = id;
		}

		///<summary>
		///The well-known ID of the coordinate system or datum transformation.
		///</summary>
		public int ID
		{
			get {return id;}
			set {id = value;}
		}

		///<summary>
		///Creates a copy of the current instance.
		///</summary>
		public override object Clone()
		{
			return MemberwiseClone();
		}
	}
}
