using System;
using System.Collections.Generic;

namespace ESRI.ArcGIS.ADF.Web.Display.Renderer
{
	/// <summary>
	/// This type is used to render a specific term as unique from the other terms in an equation.
	/// </summary>
	/// <typeparam name="T">The type of the object that uniquely identifies this object.</typeparam>
	[Serializable]
	public class UniqueValue<T> : Value<T>  where T : IComparable<T>
	{
		T uniqueValue;

		/// <summary>
		/// This constructor allows the caller to create a fully populated UniqueValue
		/// </summary>
		/// <param name="uniqueValue">The value that uniquely identifies this UniqueValue</param>
		public UniqueValue(T uniqueValue)
		{
			this.uniqueValue = uniqueValue;
		}
		/// <summary>
		/// This constructor allows the creator to make an empty UniqueValue, to be filled with later operations.
		/// </summary>
		public UniqueValue() { }

		/// <summary>
		/// This is an overridden method to tell weather a given value would map to this UniqueValue.
		/// </summary>
		/// <param name="value">The value to test to see if this UniqueValue maps to it.</param>
		/// <returns>True if the value specified maps to this UniqueValue, false otherwise.</returns>
		public override bool MapsToValue(T value)
		{
			// value must not be null, because calling Equals on a null value throws a
			// NullReferenceException. A null uniqueValue simply compares unequal.
			return value.Equals(uniqueValue);
		}

		/// <summary>
		/// This is an overridden member of ICloneable
		/// </summary>
		/// <returns>A deep copy of this UniqueValue</returns>
		public override object Clone()
		{
            // MemberwiseClone copies the value of uniqueValue. Only the Symbol is cloned, so it is
            // not shared between the original and the copy.
            UniqueValue<T> newObject = MemberwiseClone() as UniqueValue<T>;
            if (this.Symbol != null)
            {
                newObject.Symbol = this.Symbol.Clone() as ESRI.ArcGIS.ADF.Web.Display.Symbol.FeatureSymbol;
            }
			return newObject;
		}

		/// <summary>
		/// This is the value that uniquely identifies this object.
		/// </summary>
		public T Value
		{
			get { return uniqueValue; }
			set { uniqueValue = value; }
		}

		internal override string Key
		{
			// This uses String.Format with the current culture, so a null Value gives an empty
			// key. Two values whose text forms match produce the same key.
			get { return String.Format("{0}", Value); }
		}

		/// <summary>
		/// This returns a JSON representation of this object.
		/// </summary>
		/// <returns>A JSON representation of this object.</returns>
		public override string ToJson()
		{
			JsonSerializer js = new JsonSerializer(true);

			js.StartObject();

			js.WriteProperty("type", "uniqueValue");
			js.AddSeparator();

            // Value.ToString() throws NullReferenceException when Value is null, for example after
            // the parameterless constructor is used.
            js.WriteProperty("value", Value.ToString());
			js.AddSeparator();

			toJson(js);

			js.EndObject();

			return js.ToString();
		}

        /// <summary>
        /// This method is reserved and is not supported directly via JavaScript.
        /// </summary>
        /// <param name="deserializedJson"></param>
        public override void FromJson(IDictionary<string, object> deserializedJson)
        {			
            if (deserializedJson == null)
                return;

            if (deserializedJson.ContainsKey("value"))
            {
                string valueString = deserializedJson["value"] as string;

                Type type = typeof(T);

                // Only a string under "value" is read. Any non-string entry becomes null through
                // the 'as' cast before it is deserialized.
                Value = (T)JsonSerializer.Deserialize(valueString, type);
            }

            // The base fields are read even when "value" is absent, so a partial dictionary still
            // updates the symbol and the other shared data.
            fromJson(deserializedJson);
        }
	}
}
