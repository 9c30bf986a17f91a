namespace ESRI.ReviewerServer.Browser.Server.JsonNetObjects
{
    using System.Collections.Generic;

    /// <summary>
    /// Represents a row of fields within a JsonRecordSet
    /// </summary>
    public class JsonRecord : IJsonRecord
    {
        private Dictionary<string, object> _attributes;
        public Dictionary<string, object> attributes { get { return _attributes; } }

        /// <summary>
        /// Adds key-value pairs to the item attribute values
        /// </summary>
        /// <param name="key">The attribute name to add</param>
        /// <param name="value">The attribute value to store in the attribute dictionary</param>
        public void AddFieldValue(string key, object value)
        {
            // The dictionary is created on first add, so attributes stays null for a record that
            // never gets a value.
            if (attributes == null)
            {
                _attributes = new Dictionary<string, object>();
            }

            // Dictionary.Add throws on a duplicate key, and keys here are case-sensitive.
            _attributes.Add(key, value);
        }
    }
}
