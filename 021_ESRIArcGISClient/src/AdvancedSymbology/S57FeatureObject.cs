using System;
using ESRI.ArcGIS.Client.Geometry;
using System.Collections.Generic;
using System.ComponentModel;

namespace ESRI.ArcGIS.Client.AdvancedSymbology
{
    /// <summary>
    /// An S57 feature attribute item, consisting of attribute code, value and descriptions
    /// </summary>
    public sealed class S57AttributeItem
    {
        internal S57AttributeItem()
        {
        }
        /// <summary>
        /// Gets the attribute code
        /// </summary>
        public int Code
        {
            get;
            internal set;
        }

        /// <summary>
        /// Gets the attribute label
        /// </summary>
        public string Label
        {
            get;
            internal set;
        }

        /// <summary>
        /// Gets the mapped value
        /// </summary>
        public string MappedValue
        {
            get;
            internal set;
        }

        /// <summary>
        /// Gets the raw attribute value
        /// </summary>
        public string RawValue
        {
            get;
            internal set;
        }
    }

    /// <summary>
    /// Object representing S57 feature attributes and geometry
    /// </summary>
    public sealed class S57FeatureObject
    {
        /// <summary>
        /// Built from AttributeItems on first access to the obsolete Attributes property.
        /// </summary>
        IDictionary<string, string> _attributes;

        internal S57FeatureObject()
        {
        }

        /// <summary>
        /// Gets the composition scale of the S57 cell where this feature was found
        /// </summary>
        public double CompositionScale
        {
            get;
            internal set;
        }

        /// <summary>
        /// Gets the full name of the S57 feature
        /// </summary>
        public string LongName
        {
            get;
            internal set;
        }

        /// <summary>
        /// Gets the S57 acronym
        /// </summary>
        public string Acronym
        {
            get;
            internal set;
        }

        /// <summary>
        /// Gets the cell name containing the S57 object
        /// </summary>
        public string CellName
        {
            get;
            internal set;
        }

        /// <summary>
        /// Gets the feature attributes in a dictionary. NOTE: this property is obsolete and AttributeItems state used instead
        /// </summary>
        [Obsolete("This property is replaced by AttributeItems which contains more information. The key and value of the Attributes correspond to Label and RawValue in the AttributeItem class.")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public IDictionary<string, string> Attributes
        {
            get
            {
                // Built only once, so later changes to AttributeItems are not reflected. While
                // AttributeItems is null nothing is cached and null is returned, so a later call
                // tries again.
                if (_attributes == null && AttributeItems != null)
                {
                    _attributes = new Dictionary<string, string>();

                    foreach (var att in AttributeItems)
                    {
                        // Items with a null Label are skipped because a dictionary key cannot be
                        // null. When labels repeat, the last item's RawValue is kept.
                        if (att.Label != null)
                        {
                            _attributes[att.Label] = att.RawValue;
                        }
                    }
                }

                return _attributes;
            }
        }
        /// <summary>
        /// Gets the object's attributes' code
        /// </summary>
        public IList<S57AttributeItem> AttributeItems
        {
            get;
            internal set;
        }
        /// <summary>
        /// Gets the object's geometry
        /// </summary>
        public Geometry.Geometry Geometry
        {
            get;
            internal set;
        }
    }
}
