using System;
using ESRI.ArcGIS.ADF.IMS.Administration;
using ESRI.ArcGIS.ADF.IMS.Axl.Serializer;

namespace ESRI.ArcGIS.ADF.IMS.Geocode
{
	/// <summary>
	/// A key value pair of a field ID and unformatted address values.
	/// </summary>
	[Serializable]
	public class AddressValue : ICloneable
	{		
		/// <summary>
		/// Both fields default to an empty string, so an instance from the parameterless
		/// constructor has no null fields. The two-argument constructor and the setters store
		/// whatever is passed, including null.
		/// </summary>
		private string fieldID = string.Empty;
		private string addressValue = string.Empty;

		/// <summary>
		/// Creates an unitialized AddressValue.
		/// <example>
		/// <code>
		/// AddressValue addrVal = new AddressValue();
		/// </code>
		/// </example>
		/// </summary>
		public AddressValue()
		{
		}
		/// <summary>
		/// Creates a AddressValue from an unformatted fieldID and value.
		/// <example>
		/// <code>
		/// AddressValue addrVal = new AddressValue("STAT_ABBR", "CA");
		/// </code>
		/// </example>
		/// </summary>
		public AddressValue(string fieldID, string addressValue)
		{
			this.fieldID = fieldID;
			this.addressValue = addressValue;
		}
		
		/// <summary>
		/// The unformatted fieldID in the address value pair.
		/// </summary>
		public string FieldID {
			get {
				return this.fieldID;
			}
			set {
				this.fieldID = value;
			}
		}

		/// <summary>
		/// The unformatted value in the address value pair.
		/// </summary>
		public string Value {
			get {
				return this.addressValue;
			}
			set {
				this.addressValue = value;
			}
		}

		/// <summary>
		/// Creates a copy of the current object.
		/// </summary>
		/// <returns>An object that toString to the copy.</returns>
		public object Clone()
		{
			// A shallow copy is enough because both fields are strings, which are immutable.
			return this.MemberwiseClone();
		}
	}
}
