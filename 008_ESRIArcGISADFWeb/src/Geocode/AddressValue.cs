namespace ESRI.ArcGIS.ADF.Web.Geocode
{
	using System;

	/// <summary>
	/// Summary description for AddressValue.
	/// </summary>
	[System.Serializable()]
	public class AddressValue: System.ICloneable
	{
		#region Constructors

		public AddressValue()
		{
		}

		public AddressValue( string fieldID, string addressValue )
		{
			this.fieldID = fieldID;
			this.addressValue = addressValue;
		}

		#endregion Constructors

		#region Methods

		#region ICloneable Members

		/// <summary>
		/// Shallow copy. Both members are immutable strings, so the clone is still independent of
		/// the original.
		/// </summary>
		public object Clone( )
		{
			return this.MemberwiseClone();
		}

		#endregion

		#endregion Methods

		#region Properties

		/// <remarks>
		/// FieldID is used to be able to map address value fields (values) by there
		/// unique id.
		/// </remarks>
		public string FieldID
		{
			get { return fieldID; }
			set { fieldID = value; }
		}

		/// <remarks>
		/// Value represents an address input or output property value such as house number,
		/// street type or full single line address. 
		/// </remarks>
		public string Value
		{
			get { return addressValue; }
			set { addressValue = value; }
		}
		#endregion Properties

		#region Protected Data Members

		/// <summary>
		/// Both fields default to empty strings, so a default-constructed value never returns null
		/// until one is assigned.
		/// </summary>
		string fieldID = string.Empty;
		string addressValue = string.Empty;

		#endregion Protected Data Members
	}
}
