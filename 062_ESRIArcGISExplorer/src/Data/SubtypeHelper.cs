/*
 * Two plain data holders describe a table's subtypes. One ties a subtype code and field name to
 * that field's domain and default value, and the other ties a subtype code to its display name.
 * Both store what they are given without validation, and every property except DomainName can be
 * reassigned.
 */
using ESRI.ArcGISExplorer.Internal;

namespace ESRI.ArcGISExplorer.Data
{
    /// <summary>
    /// Holds the subtype domain and default value of a field
    /// </summary>
    internal class SubtypeColumnInfoItem
    {
        #region Instance Fields

        private int _subtypeCode;
        private string _fieldName;
        private string _domainName;
        private Domain _domain;
        /// <summary>
        /// Held as object so it can carry a default of whatever type the field uses; null is
        /// accepted.
        /// </summary>
        private object _defaultValue;

        #endregion

        public SubtypeColumnInfoItem(int subtypeCode, string fieldName, Domain domain, object defaultValue)
        {
            _subtypeCode = subtypeCode;
            _fieldName = fieldName;
            _domain = domain;
            _defaultValue = defaultValue;

            // The domain name is captured once here; a null domain leaves it null, and assigning
            // Domain later does not refresh it.
            if (_domain != null)
                _domainName = _domain.Name;
        }

        #region Properties

        public int SubtypeCode
        {
            get 
            { 
                return _subtypeCode; 
            }
            set
            {
                _subtypeCode = value;
            }
        }

        public string FieldName
        {
            get 
            { 
                return _fieldName; 
            }
            set
            {
                _fieldName = value;
            }
        }

        /// <summary>
        /// Read-only: it reflects the domain given to the constructor, which may differ from Domain
        /// after the setter runs.
        /// </summary>
        public string DomainName
        {
            get 
            { 
                return _domainName;
            }
        }

        public Domain Domain
        {
            get
            {
                return _domain;
            }
            set
            {
                _domain = value;
            }
        }

        public object DefaultValue
        {
            get
            {
                return _defaultValue;
            }
            set
            {
                _defaultValue = value;
            }
        }

        #endregion
    }

    /// <summary>
    /// Holds a subtype code and its name
    /// </summary>
    internal class SubtypeClassInfoItem
    {
        #region Instance Fields

        private int _subtypeCode;
        private string _subtypeName;

        #endregion

        /// <summary>
        /// The name is stored as given, and nothing ties it to the code or rejects null.
        /// </summary>
        public SubtypeClassInfoItem(int subtypeCode, string subTypeName)
        {
            _subtypeCode = subtypeCode;
            _subtypeName = subTypeName;
        }

        #region Properties

        public int SubtypeCode
        {
            get 
            { 
                return _subtypeCode; 
            }
            set
            {
                _subtypeCode = value;
            }
        }

        public string SubtypeName
        {
            get 
            { 
                return _subtypeName; 
            }
            set
            {
                _subtypeName = value;
            }
        }

        #endregion
    }
}
