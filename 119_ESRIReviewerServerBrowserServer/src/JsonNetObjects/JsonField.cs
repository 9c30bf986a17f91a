namespace ESRI.ReviewerServer.Browser.Server.JsonNetObjects
{
    using System;
    using ESRI.ArcGIS.Geodatabase;
    using ESRI.ReviewerServer.Framework;

    /// <summary>
    /// Contains information to define a JsonField. This class is
    /// to be used in a JsonFeatureSet to define its fields.
    /// </summary>
    public class JsonField
    {
        public string name;
        private esriFieldType _type;
        /// <summary>
        /// The type is serialized as the enum member name, for example "esriFieldTypeInteger",
        /// rather than as a number.
        /// </summary>
        public string type { get { return Enum.GetName(typeof(esriFieldType), this._type); } }

        /// <summary>
        /// Set the type of the attribute by retrieving the name of the system type
        /// to map to the esriFieldType for use in JSON
        /// </summary>
        /// <param name="t">The Type of the attribute being represented in this instance of JsonField</param>
        public void setType(Type t)
        {
            // The switch is on the simple type name only, so for example Int64, Boolean and
            // nullable types throw NotSupportedException.
            switch (t.Name)
            {
                case "Int16":
                    _type = esriFieldType.esriFieldTypeSmallInteger;
                    break;
                case "Int32":
                    _type = esriFieldType.esriFieldTypeInteger;
                    break;
                case "String":
                    _type = esriFieldType.esriFieldTypeString;
                    break;
                case "DateTime":
                    _type = esriFieldType.esriFieldTypeDate;
                    break;
                case "Single":
                    _type = esriFieldType.esriFieldTypeSingle;
                    break;
                case "Double":
                    _type = esriFieldType.esriFieldTypeDouble;
                    break;
                case "Guid":
                    _type = esriFieldType.esriFieldTypeGUID;
                    break;
                default:
                    throw new NotSupportedException(string.Format(ReviewerServerResources.InvalidFieldType, t.Name));
            }
        }

        /// <summary>
        /// Sets the esri field type of this field to the specified value
        /// </summary>
        /// <param name="esriFieldType">The esri field type to be used</param>
        public void setType(esriFieldType esriFieldType)
        {
            // Used for types that have no System.Type equivalent, such as esriFieldTypeOID.
            this._type = esriFieldType;
        }
    }
}
