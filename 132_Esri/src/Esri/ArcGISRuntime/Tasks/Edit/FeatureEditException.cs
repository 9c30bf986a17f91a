using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace Esri.ArcGISRuntime.Tasks.Edit
{
    /// <summary>
    /// Thrown when a feature edit error occurs.
    /// </summary>
    public sealed class FeatureEditException : Exception
    {
        /// <summary>
        /// Private, so instances come only from FromJsonDictionary.
        /// </summary>
        private FeatureEditException()
        {
        }

        /// <summary>
        /// Gets the error code for the edit exception.
        /// </summary>
        public int Code { get; private set; }

        /// <summary>
        /// Gets the description for the edit exception.
        /// </summary>
        public string Description { get; private set; }

        /// <summary>
        /// Gets a string describing the edit exception.
        /// </summary>
        public override string Message
        {
            get
            {
                StringBuilder value = new StringBuilder();
                // A code of zero or below counts as absent. For example, 400 with "Bad" gives
                // "Error code '400' : 'Bad'". With neither present the message is empty.
                if (Code > 0 && !string.IsNullOrEmpty(Description))
                    value.AppendFormat("Error code '{0}' : '{1}'", Code, Description);
                else if (Code > 0)
                    value.AppendFormat("Error code '{0}'", Code);
                else if (!string.IsNullOrEmpty(Description))
                    value.Append(Description);
                return value.ToString();
            }
        }

        internal static FeatureEditException FromJsonDictionary(IDictionary<string, object> jsonDictionary)
        {
            // A null dictionary yields null, not an exception object.
            if (jsonDictionary == null)
                return null;
            FeatureEditException result = new FeatureEditException();
            if (jsonDictionary.ContainsKey("code"))
                result.Code = Convert.ToInt32(jsonDictionary["code"], CultureInfo.InvariantCulture);
            if (jsonDictionary.ContainsKey("description"))
                result.Description = jsonDictionary["description"] as string;
            return result;
        }

    }
}
