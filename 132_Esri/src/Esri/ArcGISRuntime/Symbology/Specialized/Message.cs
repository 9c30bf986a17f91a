using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using RuntimeCoreNet;

namespace Esri.ArcGISRuntime.Symbology.Specialized
{
	/// <summary>
	/// A message contains information for models to create graphics in the context of a symbol dictionary and an overriden presentation
	/// renderer (which determines how graphics are visualized). All messages contain 
	/// <see cref="Message"/>, a string representing a type that defines a set of rules for models to create
	/// graphics. Additional values contained in messages can be used by models to tweak graphic symbols and geometries.
	/// <para>Message instances where each value is of type string may be serialized and passed as messages to 
	/// <see cref="MessageLayer.ProcessMessage"/>.</para>
	/// <para>Derived <see cref="Message"/> classes where properties are all of type string, decorated with public setters and
	/// the <see cref="System.ComponentModel.DataAnnotations.DisplayAttribute"/>,
	/// are discoverable by <see cref="MessageLayer"/>. Deriving from <see cref="Message"/> is not as limiting as the
	/// class does not enforce constraints at runtime. There is one pre-defined type deriving from
	/// <see cref="Message"/>: <see cref="MilitaryMessage"/>.</para>
	/// </summary>
	public class Message : Dictionary<string, string>
	{
		/// <summary>
		/// Keys compare case-insensitively, so "_ID" and "_id" are the same entry, and a later
		/// duplicate differing only in case overwrites the earlier one.
		/// </summary>
		private static readonly StringComparer CaseInsensitiveComparer = StringComparer.InvariantCultureIgnoreCase;

		/// <summary>
		/// The message property name used to store the unique message id.
		/// </summary>
		public const string IdPropertyName = "_id";

		/// <summary>
		/// Initializes a new instance of a <see cref="Message"/> with the specified properties.
		/// </summary>
		/// <param name="properties"></param>
		public Message(IDictionary<string, string> properties)
			: base(properties, CaseInsensitiveComparer)
		{
		}

		/// <summary>
		/// Initializes a new instance of a <see cref="Message"/> with the specified properties.
		/// </summary>
		/// <param name="properties"></param>
		public Message(IEnumerable<KeyValuePair<string, string>> properties) : base(CaseInsensitiveComparer)
		{
			// The indexer is used instead of Add, so repeated keys do not throw; the last value
			// wins.
			foreach (var pair in properties)
			{
				this[pair.Key] = pair.Value;
			}
		}

		/// <summary>
		/// Initializes a new instance of a <see cref="Message"/>.
		/// </summary>
		public Message() : base(CaseInsensitiveComparer)
		{
		}

		/// <summary>
		/// Initializes a new instance of a <see cref="Message"/>.
		/// </summary>
		public Message(string id) : base(CaseInsensitiveComparer)
		{
			Id = id;
		}

		/// <summary>
		/// Layout is an Int32 count followed by key/value UTF-8 string pairs, in dictionary
		/// enumeration order; Read must consume exactly this shape.
		/// </summary>
		internal byte[] ToBytes()
		{
			return BinaryWriterUtils.Write(w =>
			{
				w.Write(Count);
				foreach (var pair in this)
				{
					w.WriteUTF8String(pair.Key);
					w.WriteUTF8String(pair.Value);
				}
			});
		}

		/// <summary>
		/// Fills the supplied instance so callers can pass a derived type such as MilitaryMessage;
		/// existing entries with the same key are overwritten.
		/// </summary>
		internal static Message Read(BinaryReader r, Message message)
		{
			var numberOfProperties = r.ReadInt32();
			// Post-decrement makes the loop run exactly the read count; a zero or negative count
			// reads no pairs.
			while (numberOfProperties-- > 0)
			{
				var key = r.ReadUTF8String();
				var value = r.ReadUTF8String();
				message[key] = value;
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
				string value;
				// Returns null when no id has been set, instead of throwing as the plain indexer
				// would.
				if (TryGetValue(IdPropertyName, out value))
				{
					return value;
				}

				return null;
			}
			set
			{
				this[IdPropertyName] = value;
			}
		}

		internal static Message FromBytes(byte[] bytes, Message message)
		{
			return bytes.Read(reader => Read(reader, message));
		}
	}
}
