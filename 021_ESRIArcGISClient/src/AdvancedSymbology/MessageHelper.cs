using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.Utils;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace ESRI.ArcGIS.Client.AdvancedSymbology
{
    /// <summary>
    /// Represents a message in a command sent to a native mission package or HydrographicS57Layer. 
    /// </summary>
    public class Message : Dictionary<string, string>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Message"/> class.
        /// </summary>
        public Message(IDictionary<string, string> properties)
            : base(properties, System.StringComparer.InvariantCultureIgnoreCase)
        { 
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Message"/> class.
        /// </summary>
        public Message(IEnumerable<KeyValuePair<string, string>> properties)
            : base(System.StringComparer.InvariantCultureIgnoreCase)
        {
            // Later duplicate keys overwrite earlier ones, even when they differ only in case.
            foreach (var kv in properties)
            {
                this[kv.Key] = kv.Value;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Message"/> class.
        /// </summary>
        public Message()
            : base(System.StringComparer.InvariantCultureIgnoreCase)
        { }

        /// <summary>
        /// Initializes a new instance of the <see cref="Message"/> class.
        /// </summary>
        public Message(string id)
            : base(System.StringComparer.InvariantCultureIgnoreCase)
        {
            Id = id;
        }

        /// <summary>
        /// Converts to message to native command.
        /// </summary>
        internal byte[] ToBytes()
        {
            // The layout is an Int32 count followed by UTF-8 key and value pairs, in the
            // dictionary's enumeration order.
            return Utils.BinaryWriterExtensions.Write(w =>
                {
                    w.Write(Count);
                    foreach (var kv in this)
                    {
                        w.WriteUTF8String(kv.Key);
                        w.WriteUTF8String(kv.Value);
                    }
                });
        }

        /// <summary>
        /// Reads the message from a native response.
        /// </summary>
        internal static Message Read(BinaryReader r)
        {
            Message message = new Message();
            // This is the mirror of ToBytes; a count of 0 gives an empty message.
            int numItems = r.ReadInt32();
            for (int i = 0; i < numItems; i++)
            {
                var key = r.ReadUTF8String();
                var val = r.ReadUTF8String();
                // The indexer is used, so a repeated key keeps its last value instead of throwing.
                message[key] = val; // in case of crap responses, lets allow overwriting of keys
            }
            return message;
        }

        /// <summary>
        /// Gets or sets the id of the message.
        /// </summary>
        public string Id
        {
            get
            {
                string val;
                // Returns null when the message has no "_id" entry.
                if (TryGetValue(MessageHelper.MessageIdPropertyName, out val))
                    return val;
                return null;
            }
            // Setting the Id writes the "_id" entry, and a null value is stored as such.
            set { this[MessageHelper.MessageIdPropertyName] = value; }
        }
    }

    /// <summary>
    /// Contains helper methods to
    /// 1. Issue commands to a native S-57 layer
    /// 2. Issue Military commands of all type. You should be able to handle all types using this class
    /// both control points and atributes.
    /// 3. Changes the properties of an S-57 layer such as the S52DisplayProperties.
    /// </summary>
    public static class MessageHelper
    {
        ///<summary>Property name for Id used in Message</summary>
        public const string MessageIdPropertyName = "_id";
        ///<summary>Property name for Custom spatial reference WKID used in Message.</summary>
        public const string MessageWkidPropertyName = "_wkid";
        ///<summary>Property name for Custom spatial reference WKT used in Message.</summary>
        public const string MessageWktPropertyName = "_wkt";
        ///<summary>Property name for Action used in Message.</summary>
        public const string MessageActionPropertyName = "_action";
        ///<summary>Property name for Type used in Message.</summary>
        public const string MessageTypePropertyName = "_type";
        ///<summary>Property name for ControlPoints used in Message.</summary>
        public const string MessageControlPointsPropertyName = "_control_points";

        /// <summary>
        /// Creates a Message message object
        /// </summary>
        /// <param name="id"></param>
        /// <param name="messageType"></param>
        /// <returns></returns>
        static Message CreateMessage(string id, string messageType)
        {
            // Every message starts with its "_id" and "_type" entries.
            Message m = new Message();
            m[MessageIdPropertyName] = id;
            m[MessageTypePropertyName] = messageType;
            return m;
        }


        ///<summary>
        ///Creates a Message for selecting or unselecting a military symbol. 
        /// </summary>
        ///<param name="id">
        ///The ID of the military symbol to select/unselect.
        /// </param>
        ///<param name="messageType">
        ///The messageType of the military symbol to select/unselect.
        /// </param>
        ///<param name="select">
        ///If true, the military symbol is selected. If false, the military symbol is unselected.
        /// </param>
        public static Message CreateMilitarySelectMessage(string id, string messageType, bool select)
        {
            Message m = CreateMessage(id, messageType);
            // The native side receives the exact strings "select" and "un-select".
            m[MessageActionPropertyName] = select ? "select" : "un-select";

            return m;
        }

        ///<summary>
        ///Creates a Message for removing a military symbol. 
        /// </summary>
        ///<param name="id">
        ///The ID of the military symbol to remove.
        /// </param>
        ///<param name="messageType">
        ///The messageType of the military symbol to remove.
        /// </param>
        public static Message CreateMilitaryRemoveMessage(string id, string messageType)
        {
            Message m = CreateMessage(id, messageType);
            m[MessageActionPropertyName] = "remove";
            return m;
        }

        ///<summary>
        ///Creates a Message for updating the anchor position (location) of a military symbol. 
        /// </summary>
        ///<param name="id">
        ///The ID of the military symbol to update the anchor position on.
        /// </param>
        ///<param name="messageType">
        ///The messageType of the military symbol to update the anchor position on.
        /// </param>
        ///<param name="controlPoints">
        ///The control points representing the new anchor positions.
        ///In most cases, there is only one anchor position. However, in a few special cases
        ///such as (DD - Double Arrow, ME - Main attack Arrow and MF - Main attack, Fixed Width) 
        ///there are multiple control points that need to be setup.
        /// </param>
        public static Message CreateMilitaryUpdateMessage(string id, string messageType, IEnumerable<MapPoint> controlPoints)
        {
            Message m = CreateMessage(id, messageType);
            m[MessageActionPropertyName] = "update";

            // points are SR independant, it is the SR of the mask that is sent that are important
            IEnumerable<string> points = controlPoints.Select(p => p.X.ToString(CultureInfo.InvariantCulture) + "," + p.Y.ToString(CultureInfo.InvariantCulture));
            // An empty set of control points gives an empty string.
            m[MessageControlPointsPropertyName] = string.Join(";", points);
            return m;
        }

        ///<summary>
        ///Creates a Message for updating a military symbol. 
        /// </summary>
        ///<param name="id">
        ///The ID of the military symbol to update.
        /// </param>
        ///<param name="messageType">
        ///The messageType of the military symbol to update.
        /// </param>
        ///<param name="controlPoints">
        ///The control points representing the new anchor positions.
        ///In most cases, there is only one anchor position. However, in a few special cases
        ///such as (DD - Double Arrow, ME - Main attack Arrow and MF - Main attack, Fixed Width) 
        ///there are multiple control points that need to be setup.
        /// </param>
        /// <param name="attributes">
        /// Represents the new military attributes to use on the graphic. 
        /// </param>
        public static Message CreateMilitaryUpdateMessage(string id, string messageType, IEnumerable<MapPoint> controlPoints, IDictionary<string, string> attributes)
        {
            Message m = CreateMilitaryUpdateMessage(id, messageType, controlPoints);

            // The attributes are written last, so a key such as "_action" or "_id" in them
            // overrides the value set above.
            foreach (KeyValuePair<string, string> kv in attributes)
            {
                m[kv.Key] = kv.Value;
            }
            return m;
        }

        ///<summary>
        ///Creates a Message for updating a military symbol. 
        /// </summary>
        ///<param name="id">
        ///The ID of the military symbol to update.
        /// </param>
        ///<param name="messageType">
        ///The messageType of the military symbol to update.
        /// </param>
        ///<param name="controlPoints">
        ///The control points representing the new anchor positions.
        ///In most cases, there is only one anchor position. However, in a few special cases
        ///such as (DD - Double Arrow, ME - Main attack Arrow and MF - Main attack, Fixed Width) 
        ///there are multiple control points that need to be setup.
        /// </param>
        /// <param name="attributes">
        /// Represents the new military attributes to use on the graphic. 
        /// </param>
        /// <param name="spatialReference">
        /// Specifies the spatial reference control points resides in. This is typically the spatial 
        /// reference of the Map.
        /// </param>
        public static Message CreateMilitaryUpdateMessage(string id, string messageType, IEnumerable<MapPoint> controlPoints, IDictionary<string, string> attributes, SpatialReference spatialReference)
        {
            Message m = CreateMilitaryUpdateMessage(id, messageType, controlPoints, attributes);

            // WKID is written with the invariant culture; spatialReference must not be null.
            m[MessageWkidPropertyName] = spatialReference.WKID.ToString(CultureInfo.InvariantCulture);
            m[MessageWktPropertyName] = spatialReference.WKT;

            return m;
        }
    }
}
