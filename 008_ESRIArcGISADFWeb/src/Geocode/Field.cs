/*
 * Holds the schema description of one geocoding field (names, editability, size limits and .NET
 * type) as plain settable properties with no validation, and can copy itself through ICloneable.
 */
using System;

namespace ESRI.ArcGIS.ADF.Web.Geocode
{
    [Serializable]
    public class Field : ICloneable
    {
        /// <summary>
        /// The three strings start empty rather than null, so an unset Field reports empty names;
        /// the numeric fields start at zero and Type starts null.
        /// </summary>
        private string aliasName = string.Empty;
        private string name = string.Empty;
        private string description = string.Empty;
        private bool editable;
        private bool required;
        private int length;
        private int precision;
        private int scale;
        private Type type;

        public Field()
        {
        }

        public string AliasName
        {
            set { aliasName = value; }
            get { return aliasName; }
        }

        public string Name
        {
            set { name = value; }
            get { return name; }
        }

        public string Description
        {
            set { description = value; }
            get { return description; }
        }

        public bool Editable
        {
            set { editable = value; }
            get { return editable; }
        }

        public bool Required
        {
            set { required = value; }
            get { return required; }
        }

        public int Length
        {
            set { length = value; }
            get { return length; }
        }

        public int Precision
        {
            set { precision = value; }
            get { return precision; }
        }

        public int Scale
        {
            set { scale = value; }
            get { return scale; }
        }

        public Type Type
        {
            set { type = value; }
            get { return type; }
        }

        #region ICloneable Members

        /// <summary>
        /// MemberwiseClone copies every field into a new Field, but the strings and the Type object
        /// are shared by reference rather than duplicated, which is harmless for the immutable
        /// strings.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }

        #endregion
    }
}
