using System;
using System.Xml.Serialization;

namespace ESRI.ArcGIS.ADF.IMS.SpatialReference
{

	///<summary>
	///The definition of a spatial reference.
	///For output maps, this would be what the map is projected into.
	///For feature layers, this would be the spatial reference of the features.
	///When a client is sending spatial reference information to an IMS, 
	///use <see cref="Definition"/> to define the <see cref="SpatialReferenceInfo"/>
	///</summary>
	[Serializable]
	public class DefinitionSpatialReferenceInfo : SpatialReferenceInfo
	{
		private string definition; 

		///<summary>
		///Constructor
		///</summary>
		public DefinitionSpatialReferenceInfo()
		{
		}

		///<summary>
		///Constructor
        /// </summary>
        /// <param name="definition" type="string">
        ///		<para>String containing spatial reference definition from GetSpatialReference</para>
        /// </param>
        public DefinitionSpatialReferenceInfo(string definition) : this()
        {
            // Stored as given with no check; null or empty passes straight through.
            this.definition = definition;
        }

		///<summary>
		///Well Known String of a spatial reference definition
		///This may be what the map is being projected to, or the spatial reference of the data source. 
		///You can retrieve the spatial reference definition from <see cref="ESRI.ArcGIS.ADF.IMS.SpatialReference.TransformationManager.GetSpatialReference"/> method.
		///</summary>
		public string Definition
		{
			get {return definition;}
			set {definition = value;}
		}

	    ///<summary>
	    ///Creates a copy of the current instance.
	    ///</summary>
	    ///<returns>a copy of the current object</returns>
	    public override object Clone()
	    {
	        // A shallow copy is enough here because the only field is a string, and strings are
	        // immutable.
	        return MemberwiseClone();
	    }
	}
}
