/*
 * Defines an XML-serializable object model for a linear referencing configuration: an Lrs root
 * holds networks, and each network holds event tables. Scalar settings are stored as XML
 * attributes, while the Networks and EventTables lists become child elements, so XmlSerializer can
 * read and write the whole tree without custom code. The types hold data only; no method here
 * reads or checks the values, and each property setter just stores its value.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using ESRI.Reviewer.Public.Desktop;
using ESRI.Reviewer.Public.Engine;

namespace ESRI.Reviewer.Desktop.CheckPropertyPages
{
    /// <summary>
    /// Root element of the serialized document; ComVisible(false) hides this type from COM clients.
    /// </summary>
    [ComVisible(false)]
    [XmlRoot]
    public class Lrs
    {
        /// <summary>
        /// Starting with an empty list lets callers Add networks at once, and XmlSerializer fills
        /// this list through the getter when reading.
        /// </summary>
        public Lrs()
        {
            Networks = new List<Network>();
        }
        /// <summary>
        /// Carries no XmlAttribute, so it is written as a child element wrapping one Network
        /// element per entry.
        /// </summary>
        public List<Network> Networks { get; set; }
        /// <summary>
        /// Written as an attribute of the root element; a null value leaves the attribute out.
        /// </summary>
        [XmlAttribute]
        public string SchemaVersion { get; set; }
    }

    /// <summary>
    /// Settings for one network: an id, the names of a feature class and of its fields, and the
    /// event tables belonging to the network.
    /// </summary>
    public class Network
    {
        /// <summary>
        /// Keeps -1 until a value is set or read; as an int attribute it is always written, so an
        /// unset network serializes as NetworkId="-1".
        /// </summary>
        private int _networkId = -1;
        /// <summary>
        /// Initialized so EventTables is not null for a new instance, though the setter can still
        /// replace it with null.
        /// </summary>
        private List<EventTable> _eventTables = new List<EventTable>();
        /// <summary>
        /// These two constants hold the same text as the property names below, so those properties
        /// can be referred to by string.
        /// </summary>
        public const string PropertyPersistedFeatureClassRouteIdFieldName = "PersistedFeatureClassRouteIdFieldName";
        public const string PropertyPersistedFeatureClassName = "PersistedFeatureClassName";

        private string _persistedFeatureClassRouteIdFieldName;
        private string _persistedFeatureClassName;
        private string _fromDateFieldName;
        private string _toDateFieldName;
        private string _lineIdFieldName;
        private string _lineOrderFieldName;

        /// <summary>
        /// Every setter in this class returns early when the value is unchanged; nothing follows
        /// the assignment, so the result matches a plain store.
        /// </summary>
        [XmlAttribute]
        public int NetworkId
        {
            get { return _networkId; }
            set
            {
                if (_networkId == value)
                    return;
                _networkId = value;
            }
        }
        [XmlAttribute]
        public string PersistedFeatureClassRouteIdFieldName
        {
            get { return _persistedFeatureClassRouteIdFieldName; }
            set
            {
                if (_persistedFeatureClassRouteIdFieldName == value)
                    return;
                _persistedFeatureClassRouteIdFieldName = value;
            }
        }
        [XmlAttribute]
        public string PersistedFeatureClassName
        {
            get { return _persistedFeatureClassName; }
            set
            {
                if (_persistedFeatureClassName == value)
                    return;
                _persistedFeatureClassName = value;
            }
        }
        [XmlAttribute]
        public string FromDateFieldName
        {
            get { return _fromDateFieldName; }
            set
            {
                if (_fromDateFieldName == value)
                    return;
                _fromDateFieldName = value;
            }
        }
        [XmlAttribute]
        public string ToDateFieldName
        {
            get { return _toDateFieldName; }
            set
            {
                if (_toDateFieldName == value)
                    return;
                _toDateFieldName = value;
            }
        }
        [XmlAttribute]
        public string LineIdFieldName
        {
            get { return _lineIdFieldName; }
            set
            {
                if (_lineIdFieldName == value)
                    return;
                _lineIdFieldName = value;
            }
        }
        [XmlAttribute]
        public string LineOrderFieldName
        {
            get { return _lineOrderFieldName; }
            set
            {
                if (_lineOrderFieldName == value)
                    return;
                _lineOrderFieldName = value;
            }
        }

        /// <summary>
        /// No XmlAttribute, so the list becomes a child element with one EventTable element per
        /// entry; the setter's check compares references, not list contents.
        /// </summary>
        public List<EventTable> EventTables
        {
            get { return _eventTables; }
            set
            {
                if (_eventTables == value)
                    return;
                _eventTables = value;
            }
        }
    }

    /// <summary>
    /// Settings for one event table: an id, whether events are points, and the names of the feature
    /// class and of its id, route, date and measure fields.
    /// </summary>
    public class EventTable
    {
        /// <summary>
        /// Keeps its default until set; unlike the string fields, this and IsPointEvent are value
        /// types and are always written as attributes.
        /// </summary>
        private Guid _eventId;
        private string _eventIdFieldName;
        private string _routeIdFieldName;
        private string _toRouteIdFieldName;
        private string _toDateFieldName;
        private string _fromDateFieldName;
        private bool _isPointEvent;
        private string _fromMeasureFieldName;
        private string _toMeasureFieldName;
        private string _featureClassName;

        /// <summary>
        /// Setters here follow the same compare-then-store pattern as in Network, and string
        /// equality compares by value.
        /// </summary>
        [XmlAttribute]
        public Guid EventId
        {
            get { return _eventId; }
            set
            {
                if (_eventId == value)
                    return;
                _eventId = value;
            }
        }
        [XmlAttribute]
        public string EventIdFieldName
        {
            get { return _eventIdFieldName; }
            set
            {
                if (_eventIdFieldName == value)
                    return;
                _eventIdFieldName = value;
            }
        }
        [XmlAttribute]
        public string RouteIdFieldName
        {
            get { return _routeIdFieldName; }
            set
            {
                if (_routeIdFieldName == value)
                    return;
                _routeIdFieldName = value;
            }
        }
        [XmlAttribute]
        public string ToRouteIdFieldName
        {
            get { return _toRouteIdFieldName; }
            set
            {
                if (_toRouteIdFieldName == value)
                    return;
                _toRouteIdFieldName = value;
            }
        }
        [XmlAttribute]
        public string ToDateFieldName
        {
            get { return _toDateFieldName; }
            set
            {
                if (_toDateFieldName == value)
                    return;
                _toDateFieldName = value;
            }
        }
        [XmlAttribute]
        public string FromDateFieldName
        {
            get { return _fromDateFieldName; }
            set
            {
                if (_fromDateFieldName == value)
                    return;
                _fromDateFieldName = value;
            }
        }
        /// <summary>
        /// Written as an attribute of "true" or "false", and false by default.
        /// </summary>
        [XmlAttribute]
        public bool IsPointEvent
        {
            get { return _isPointEvent; }
            set
            {
                if (_isPointEvent == value)
                    return;
                _isPointEvent = value;
            }
        }
        [XmlAttribute]
        public string FromMeasureFieldName
        {
            get { return _fromMeasureFieldName; }
            set
            {
                if (_fromMeasureFieldName == value)
                    return;
                _fromMeasureFieldName = value;
            }
        }
        [XmlAttribute]
        public string ToMeasureFieldName
        {
            get { return _toMeasureFieldName; }
            set
            {
                if (_toMeasureFieldName == value)
                    return;
                _toMeasureFieldName = value;
            }
        }
        [XmlAttribute]
        public string FeatureClassName
        {
            get { return _featureClassName; }
            set
            {
                if (_featureClassName == value)
                    return;
                _featureClassName = value;
            }
        }
    }
}
