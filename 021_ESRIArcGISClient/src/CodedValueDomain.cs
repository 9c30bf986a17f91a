namespace ESRI.ArcGIS.Client
{
	using System;
	using System.Collections.Generic;
	using System.Runtime.Serialization;

	using ESRI.ArcGIS.Client.Tasks;

    /// <summary>
    /// A named value-set of acceptable attributes for a specific source, e.g. input data type;
    /// Used with certain geoprocessing parameters.
    /// </summary>
	[DataContract(Name = "domain")]
    public sealed class CodedValueDomain : Domain
	{
		/// <summary>
		/// Create a new CodedValueDomain instance
		/// </summary>
		private CodedValueDomain()
		{
		}

        /// <summary>
        /// Dictionary of key-value pairs that define acceptable values for this domain
        /// </summary>
        [DataMember(Name = "codedValues")]
        public IDictionary<string, object> CodedValues { get; private set; }

        /// <summary>
        /// Creates a new CodedValueDomain from a server response, given as a Dictionary.
        /// </summary>
        /// <param name="dictionary">Deserialized server response</param>
        /// <param name="fieldType">Field.FieldType that this Domain was retrieved from</param>
        /// <returns>New CodedValueDomain from the given Dictionary</returns>
        internal static CodedValueDomain CodedValueDomainFromDictionary(IDictionary<string, object> dictionary, Field.FieldType fieldType)
        {
            // A null response gives null, not an empty domain.
            if (dictionary == null) return null;

            CodedValueDomain result = new CodedValueDomain();

            if (dictionary.ContainsKey("name"))
                result.Name = dictionary["name"] as string;

            // CodedValues stays null when "codedValues" is absent or not enumerable. Validate then
            // needs it set for any non-null value.
            if (dictionary.ContainsKey("codedValues"))
            {
                System.Collections.IEnumerable codedValues = dictionary["codedValues"] as System.Collections.IEnumerable;
                if (codedValues != null)
                {
                    result.CodedValues = new Dictionary<string, object>();
                    // Each element is cast to IDictionary, so a non-dictionary element throws
                    // InvalidCastException.
                    foreach (IDictionary<string, object> codedValue in codedValues)
                    {
                        // Entries lacking a name or a code are skipped.
                        if (codedValue != null && codedValue.ContainsKey("name") && codedValue.ContainsKey("code"))
                        {
                            switch (fieldType)
                            {
                                // SmallInteger codes are stored as Int16 so Validate's Equals
                                // matches Int16 field values. For example, a code of 3.0 becomes
                                // (short)3.
                                case Field.FieldType.SmallInteger:
                                    {
                                        try
                                        {
                                            // GetFirstFakeService.json returns incorrect Double in place of Int16
                                            result.CodedValues.Add(codedValue["name"] as string, Convert.ToInt16(codedValue["code"]));
                                        }
                                        catch
                                        {
                                            // The raw code is kept when the conversion fails, e.g.
                                            // out of Int16 range. A duplicate name also lands here
                                            // and throws again from this Add.
                                            result.CodedValues.Add(codedValue["name"] as string, codedValue["code"]);
                                        }
                                    }
                                    break;
                                default:
                                    {
                                        // Add throws on a duplicate name, or a null name when
                                        // "name" is not a string.
                                        result.CodedValues.Add(codedValue["name"] as string, codedValue["code"]);
                                    }
                                    break;
                            }
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Determine if this domain's values validate with a given object
        /// </summary>
        /// <param name="value">object to validate with</param>
        /// <returns>ValidationException if validation fails, otherwise null</returns>
        internal ValidationException Validate(object value)
        {
            // Null always passes.
            if (value == null) return null;

            bool valid = false;

            foreach (var codedValue in CodedValues)
            {
                // Compares against codes, not names, using Equals, so the types must match: Int32
                // 3 does not equal Int16 3.
                if (value.Equals(codedValue.Value))
                {
                    valid = true;
                    break;
                }
            }

            if (valid)
                return null;

            return new ValidationException("Field value does not match acceptable coded value domain codes.");
        }
	}
}
